// Stand-in of the Unity engine's text: fonts, and a TextGenerator that stands in for the
// renderer. It lays out one quad per visible character with a fixed advance of half the font
// size, lines of fontSize * lineSpacing, wrapping at the extents' width with
// HorizontalWrapMode.Wrap. Rich-text tags are not drawn when rich text is on; a <color> tag
// colours its characters. Nothing is rasterised.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace UnityEngine {
	public class Font : Object {
		public Material material { get; set; } = new Material { mainTexture = new Texture2D(256, 256) };

		/// <summary>
		/// The size argument is ignored and the font only takes the name, whereas Unity creates a
		/// dynamic font of that size from the system font.
		/// </summary>
		public static Font CreateDynamicFontFromOSFont(string fontname, int size) {
			return new Font { name = fontname };
		}
	}

	public struct TextGenerationSettings {
		public Font font;
		public Color color;
		public int fontSize;
		public float lineSpacing;
		public bool richText;
		public float scaleFactor;
		public FontStyle fontStyle;
		public TextAnchor textAnchor;
		public bool resizeTextForBestFit;
		public int resizeTextMinSize;
		public int resizeTextMaxSize;
		public VerticalWrapMode verticalOverflow;
		public HorizontalWrapMode horizontalOverflow;
		public Vector2 generationExtents;
		public Vector2 pivot;
	}

	public class TextGenerator {
		static readonly Regex tag = new Regex(@"<(/?)(color|b|i|size)(=[^>]*)?>");
		readonly List<UIVertex> m_Verts = new List<UIVertex>();

		public IList<UIVertex> verts { get { return m_Verts; } }

		struct Glyph {
			public char c;
			public Color32 color;
		}

		public void Invalidate() {
			m_Verts.Clear();
		}

		/// <summary>
		/// Neither font, fontStyle nor scaleFactor is read from the settings here, so a font, bold
		/// or italic style, or canvas scale changes nothing, unlike Unity's generator, whose glyph
		/// sizes depend on them.
		/// </summary>
		public bool Populate(string str, TextGenerationSettings settings) {
			Invalidate();
			int size = settings.fontSize;
			List<List<Glyph>> lines = Layout(str, settings, size);
			if (settings.resizeTextForBestFit) {
				for (size = settings.resizeTextMaxSize; size > settings.resizeTextMinSize; size--) {
					lines = Layout(str, settings, size);
					if (Fits(lines, settings, size))
						break;
				}
				lines = Layout(str, settings, size);
			}
			float advance = size / 2f, lineHeight = size * settings.lineSpacing;
			if (settings.verticalOverflow == VerticalWrapMode.Truncate && settings.generationExtents.y > 0)
				lines = lines.Take(Math.Max(1, (int)(settings.generationExtents.y / lineHeight))).ToList();
			Vector2 ext = settings.generationExtents;
			float left = -settings.pivot.x * ext.x, bottom = -settings.pivot.y * ext.y;
			int column = (int)settings.textAnchor % 3, row = (int)settings.textAnchor / 3;
			float height = lines.Count * lineHeight;
			float top = row == 0 ? bottom + ext.y : row == 1 ? bottom + (ext.y + height) / 2 : bottom + height;
			for (int i = 0; i < lines.Count; i++) {
				float width = lines[i].Count * advance;
				float x = column == 0 ? left : column == 1 ? left + (ext.x - width) / 2 : left + ext.x - width;
				float y = top - i * lineHeight;
				foreach (Glyph g in lines[i]) {
					if (!char.IsWhiteSpace(g.c)) {
						m_Verts.Add(new UIVertex { position = new Vector3(x, y, 0), color = g.color, uv0 = new Vector2(0, 1) });
						m_Verts.Add(new UIVertex { position = new Vector3(x + advance, y, 0), color = g.color, uv0 = new Vector2(1, 1) });
						m_Verts.Add(new UIVertex { position = new Vector3(x + advance, y - size, 0), color = g.color, uv0 = new Vector2(1, 0) });
						m_Verts.Add(new UIVertex { position = new Vector3(x, y - size, 0), color = g.color, uv0 = new Vector2(0, 0) });
					}
					x += advance;
				}
			}
			return true;
		}

		static bool Fits(List<List<Glyph>> lines, TextGenerationSettings settings, int size) {
			return lines.Count * size * settings.lineSpacing <= settings.generationExtents.y
				&& lines.All(l => l.Count * size / 2f <= settings.generationExtents.x);
		}

		// The lines of glyphs, wrapped at the extents' width when wrapping is on.
		static List<List<Glyph>> Layout(string str, TextGenerationSettings settings, int size) {
			var lines = new List<List<Glyph>> { new List<Glyph>() };
			var colors = new Stack<Color32>();
			colors.Push(settings.color);
			int perLine = settings.horizontalOverflow == HorizontalWrapMode.Wrap && settings.generationExtents.x > 0
				? Math.Max(1, (int)(settings.generationExtents.x / (size / 2f))) : int.MaxValue;
			str = str ?? "";
			for (int i = 0; i < str.Length; i++) {
				Match m = settings.richText ? tag.Match(str, i) : Match.Empty;
				if (m.Success && m.Index == i) {
					if (m.Groups[2].Value == "color") {
						if (m.Groups[1].Value == "/" && colors.Count > 1)
							colors.Pop();
						else if (m.Groups[1].Value == "")
							colors.Push(ParseColor(m.Groups[3].Value.TrimStart('='), colors.Peek()));
					}
					i += m.Length - 1;
					continue;
				}
				if (str[i] == '\n') {
					lines.Add(new List<Glyph>());
					continue;
				}
				if (lines[lines.Count - 1].Count >= perLine)
					lines.Add(new List<Glyph>());
				lines[lines.Count - 1].Add(new Glyph { c = str[i], color = colors.Peek() });
			}
			return lines;
		}

		static Color32 ParseColor(string value, Color32 fallback) {
			string hex = value.Trim('"').TrimStart('#');
			if (hex.Length == 6)
				hex += "FF";
			uint v;
			if (hex.Length != 8 || !uint.TryParse(hex, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out v))
				return fallback;
			return new Color32((byte)(v >> 24), (byte)(v >> 16), (byte)(v >> 8), (byte)v);
		}

		/// <summary>
		/// The width is the longest line at half the font size per character, with no real glyph
		/// measurement as in Unity.
		/// </summary>
		public float GetPreferredWidth(string str, TextGenerationSettings settings) {
			settings.horizontalOverflow = HorizontalWrapMode.Overflow;
			return Layout(str, settings, settings.fontSize).Max(l => l.Count) * settings.fontSize / 2f;
		}

		public float GetPreferredHeight(string str, TextGenerationSettings settings) {
			return Layout(str, settings, settings.fontSize).Count * settings.fontSize * settings.lineSpacing;
		}
	}
}

namespace UnityEngine.UI {
	public interface ILayoutElement {
		void CalculateLayoutInputHorizontal();
		void CalculateLayoutInputVertical();
		float minWidth { get; }
		float preferredWidth { get; }
		float flexibleWidth { get; }
		float minHeight { get; }
		float preferredHeight { get; }
		float flexibleHeight { get; }
		int layoutPriority { get; }
	}
}
