using UnityEngine;


namespace ZALBENO
{
	/// <summary>
	/// A font setting: size, colour and style.
	/// </summary>
	public class UYFont
	{
		public int size = 18;
		public Color color = UYColor.TextWhite;
		public FontStyle style = FontStyle.Normal;

		public static UYFont defaultFont = new UYFont();
	}
}
