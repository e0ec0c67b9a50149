/*
 * Checks the ZALBENO.UYColor quality colour tables and the shared ZALBENO.UYFont default font as
 * Lua sees them. Each call returns a success flag before its value, and the scripts skip that flag
 * with a placeholder.
 */
using Xunit;

public class ColorFontTests : LuaTest {
	[Fact]
	public void ColourTableFromLua() {
		// Quality 3 is named Purple, whose red channel is 163 of 255. Quality 4 is FF8000FF, named
		// Orange. NewColor takes 0 to 255 channels and keeps them as 0 to 1, so red 255 reads back
		// as 1.
		Assert.Equal("Purple 163 FF8000FF Orange 1 255", Run(@"
			local ok, name = ZALBENO.UYColor.Quality2ColorName(3)
			local _, c = ZALBENO.UYColor.GetColorByName(name)
			local _, hex = ZALBENO.UYColor.Quality2Color16(4)
			local _, back = ZALBENO.UYColor.Quality2ColorName(4)
			local _, new = ZALBENO.UYColor.NewColor(255, 0, 0, 255)
			return string.format('%s %d %s %s %d %d', name, math.floor(c.r * 255 + 0.5), hex, back, new.r, new.a * 255)"));
	}

	[Fact]
	public void OutOfRangeQualityAndUnknownNameAreWhite() {
		// Quality 9, quality -1 and an unknown name all fall back to white, so every channel is 1.
		Assert.Equal("White 1 1", Run(@"
			local _, name = ZALBENO.UYColor.Quality2ColorName(9)
			local _, c = ZALBENO.UYColor.GetColorByName('NoSuchColour')
			local _, q = ZALBENO.UYColor.Quality2Color(-1)
			return string.format('%s %d %d', name, c.g, q.b)"));
	}

	[Fact]
	public void NpcQualityFromTableAndType() {
		Assert.Equal("4 0 3 4 0", Run(@"
			local _, a = ZALBENO.UYColor.NpcID2Quality(1005)
			local _, b = ZALBENO.UYColor.NpcID2Quality(9999)
			local _, c = ZALBENO.UYColor.Npc2Quality(1001, 4)
			local _, d = ZALBENO.UYColor.Npc2Quality(1005, 1)
			local _, e = ZALBENO.UYColor.NpcType2Quality(42)
			return string.format('%d %d %d %d %d', a, b, c, d, e)"));
	}

	[Fact]
	public void FontFromLua() {
		// defaultFont hands out one shared font, so changes made through g also show through f:
		// size 18 and style 0 become 22, bold (1) and red 0.5.
		Assert.Equal("18 0 22 1 0.5", Run(@"
			local f = ZALBENO.UYFont.defaultFont
			local before = f.size .. ' ' .. f.style
			local g = ZALBENO.UYFont.defaultFont
			g.size = ZALBENO.UYFont.SizeLarge
			g.style = ZALBENO.UYFont.StyleBold
			g.color = {r = 0.5, g = 0, b = 0, a = 1}
			return before .. ' ' .. f.size .. ' ' .. f.style .. ' ' .. f.color.r"));
	}

	[Fact]
	public void ANewLabelTakesTheDefaultFont() {
		// A YTouchableLabel created afterwards takes the default font's current style and colour.
		Assert.Equal("1 0.5", Run(@"
			local f = ZALBENO.UYFont.defaultFont
			f.style = ZALBENO.UYFont.StyleBold
			f.color = {r = 0.5, g = 0, b = 0, a = 1}
			local _, label = UnityEngine.UI.YTouchableLabel()
			return string.format('%d %g', label.fontStyle, label.normalColor.r)"));
	}
}
