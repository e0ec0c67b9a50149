using System.Collections.Generic;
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
