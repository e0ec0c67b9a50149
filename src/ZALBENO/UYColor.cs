using UnityEngine;


namespace ZALBENO
{
	/// <summary>
	/// The game's colour table: named colours, the item quality ladder and NPC qualities.
	/// </summary>
	public class UYColor
	{
		public static readonly Color Zero = NewColor(0, 0, 0, 0);
		public static readonly Color Pressed = NewColor(200, 200, 200, 255);
		public static readonly Color Disabled = NewColor(128, 128, 128, 255);
		public static readonly Color White = NewColor(255, 255, 255, 255);
		public static readonly Color Green = NewColor(30, 255, 0, 255);
		public static readonly Color Blue = NewColor(0, 112, 221, 255);
		public static readonly Color Purple = NewColor(163, 53, 238, 255);
		public static readonly Color Orange = NewColor(255, 128, 0, 255);
		public static readonly Color Red = NewColor(255, 0, 0, 255);
		public static readonly Color Yellowish = NewColor(255, 255, 128, 255);
		public static readonly Color Golden = NewColor(255, 215, 0, 255);
		public static readonly Color Gray = NewColor(128, 128, 128, 255);
		public static readonly Color Brown_Light = NewColor(181, 101, 29, 255);
		public static readonly Color Brown_Deep = NewColor(101, 67, 33, 255);
		public static readonly Color TextWhite = NewColor(235, 235, 235, 255);
		public static readonly Color Khaki = NewColor(240, 230, 140, 255);
		public static readonly Color ReddishOrange = NewColor(255, 83, 73, 255);

		/// <summary>
		/// The item quality ladder, from quality 0 (White) to 5 (Red).
		/// </summary>
		static readonly string[] _QualityNames = { "White", "Green", "Blue", "Purple", "Orange", "Red" };

		/// <summary>
		/// NPC types 1 (normal), 2 (elite), 3 (rare), 4 (boss) and 5 (world boss), by quality.
		/// </summary>
		static readonly int[] _NpcTypeQualities = { 0, 0, 1, 2, 3, 4 };


		public static Color NewColor(float r, float g, float b, float a)
		{
			return new Color(r / 255f, g / 255f, b / 255f, a / 255f);
		}


		/// <summary>
		/// An out-of-range quality is shown as White, the lowest quality.
		/// </summary>
		public static string Quality2ColorName(int quality)
		{
			if (quality < 0 || quality >= _QualityNames.Length)
				return _QualityNames[0];
			return _QualityNames[quality];
		}


		public static Color Quality2Color(int quality)
		{
			return GetColorByName(Quality2ColorName(quality));
		}


		/// <summary>
		/// The colour as eight hex digits RRGGBBAA with no '#' (BrivaBex.MathUtil.Color2HexStr's
		/// format), used in rich text as "&lt;color=#" + hex + "&gt;".
		/// </summary>
		public static string Quality2Color16(int quality)
		{
			Color32 c = Quality2Color(quality);
			return string.Format("{0:X2}{1:X2}{2:X2}{3:X2}", c.r, c.g, c.b, c.a);
		}


		/// <summary>
		/// An unknown name gives White, the plain colour.
		/// </summary>
		public static Color GetColorByName(string name)
		{
			switch (name)
			{
				case "Zero": return Zero;
				case "Pressed": return Pressed;
				case "Disabled": return Disabled;
				case "Green": return Green;
				case "Blue": return Blue;
				case "Purple": return Purple;
				case "Orange": return Orange;
				case "Red": return Red;
				case "Yellowish": return Yellowish;
				case "Golden": return Golden;
				case "Gray": return Gray;
				case "Brown_Light": return Brown_Light;
				case "Brown_Deep": return Brown_Deep;
				case "TextWhite": return TextWhite;
				case "Khaki": return Khaki;
				case "ReddishOrange": return ReddishOrange;
				default: return White;
			}
		}


		/// <summary>
		/// An unknown NPC type has quality 0.
		/// </summary>
		public static int NpcType2Quality(int npcType)
		{
			if (npcType < 0 || npcType >= _NpcTypeQualities.Length)
				return 0;
			return _NpcTypeQualities[npcType];
		}


		public static int NpcID2Quality(int npcID)
		{
			return NpcType2Quality(PlayInterface.GetNpcType(npcID));
		}


		/// <summary>
		/// The higher of the quality of the NPC's table entry and that of the type given.
		/// </summary>
		public static int Npc2Quality(int npcID, int npcType)
		{
			return System.Math.Max(NpcID2Quality(npcID), NpcType2Quality(npcType));
		}
	}
}
