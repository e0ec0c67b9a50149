using System.Collections.Generic;
using BrivaBex;
using UnityEngine;


namespace ZALBENO
{
	/// <summary>
	/// The game's access to its data tables, read from Resources as tab-separated text with a
	/// header line.
	/// </summary>
	public static class PlayInterface
	{
		static Dictionary< int, int > _NpcTypes;
		static Dictionary< string, string > _LanStrings;
		static SpriteMgr _SpriteMgr;

		public static GamePerformanceMgr gamePerformanceMgr = new GamePerformanceMgr();


		/// <summary>
		/// The sprite manager, on an object of its own that lives as long as the game.
		/// </summary>
		public static SpriteMgr spriteMgr
		{
			get
			{
				if (_SpriteMgr == null)
					_SpriteMgr = new GameObject("SpriteMgr").AddComponent< SpriteMgr >();
				return _SpriteMgr;
			}
		}


		static List< string[] > ReadTable(string path)
		{
			var rows = new List< string[] >();
			TextAsset asset = Resources.Load< TextAsset >(path);
			if (asset == null)
			{
				Debug.LogError("table not found: " + path);
				return rows;
			}
			string[] lines = asset.text.Replace("\r", "").Split('\n');
			for (int i = 1; i < lines.Length; i++)
			{
				if (lines[i].Length > 0)
					rows.Add(lines[i].Split('\t'));
			}
			return rows;
		}


		/// <summary>
		/// Fills both dictionaries from the GUI config table: "image" rows give a name and an image
		/// ID, "button" rows a name, the image, highlight, pressed and disabled IDs and a font
		/// size.
		/// </summary>
		public static void ReadYGuiConfig(Dictionary< string, YImageCfg > imageDic, Dictionary< string, YButtonCfg > buttonDic)
		{
			foreach (string[] row in ReadTable("GuiConfig"))
			{
				if (row[0] == "image")
					imageDic[row[1]] = new YImageCfg(row[1], MathUtil.ParseResID(row[2]));
				else if (row[0] == "button")
					buttonDic[row[1]] = new YButtonCfg(row[1], MathUtil.ParseResID(row[2]), MathUtil.ParseResID(row[3]),
						MathUtil.ParseResID(row[4]), MathUtil.ParseResID(row[5]), MathUtil.ParseInt(row[6]));
			}
		}


		/// <summary>
		/// The language table's string for a key, or null when the table has no such key.
		/// </summary>
		public static string GetLanString(string key)
		{
			if (_LanStrings == null)
			{
				_LanStrings = new Dictionary< string, string >();
				foreach (string[] row in ReadTable("Language"))
					_LanStrings[row[0]] = row[1];
			}
			string text;
			_LanStrings.TryGetValue(key ?? "", out text);
			return text;
		}


		/// <summary>
		/// The type of an NPC in the NPC table, 0 when the table has no such NPC.
		/// </summary>
		public static int GetNpcType(int npcID)
		{
			if (_NpcTypes == null)
			{
				_NpcTypes = new Dictionary< int, int >();
				foreach (string[] row in ReadTable("NpcTable"))
					_NpcTypes[int.Parse(row[0])] = int.Parse(row[2]);
			}
			int type;
			_NpcTypes.TryGetValue(npcID, out type);
			return type;
		}
	}
}
