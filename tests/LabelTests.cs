/*
 * Exercises YLabel from Lua and C#: text and layout values, language keys, anchor pivots, touch
 * colours, and shadow, outline and gradient effects. Mesh rebuilds the label for PreRender and
 * reads the vertex colours kept on the stub CanvasRenderer, so effects can be counted at four
 * vertices per quad. The constructor switches on all four static effect switches, because each
 * effect needs both its flag on the label and its static switch.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class LabelTests : LuaTest {
	readonly YLabel label = new GameObject("label").AddComponent<YLabel>();

	public LabelTests() {
		YLabel.s_ShowShadow = YLabel.s_ShowOutline = YLabel.s_ShowGradient = YLabel.s_RichShowGradient = true;
		svr["label"] = label;
	}

	Color32[] Mesh() {
		label.Rebuild(CanvasUpdate.PreRender);
		return label.canvasRenderer.vertices.Select(v => v.color).ToArray();
	}

	[Fact]
	public void ScriptSetsTextAndReadsLayout() {
		// 'Hello' at size 20 measures 50 by 20, ten units per character. The 23-character text is
		// 230 wide, shown as 150 after subtracting 80. MiddleCenter is 4, and its pivot is the
		// centre.
		Assert.Equal("50 20 4 true 150 120 0.5 0.5", Run(@"
			label.text = 'Hello'
			label.fontSize = 20
			label.alignment = ZALBENO.UYFont.MiddleCenter
			local one = string.format('%g %g %d %s', label.preferredWidth, label.preferredHeight, label.alignment, tostring(label.supportRichText))
			label.text = 'Hello, brave new world!'
			label.lineSpacing = 2
			local ok, pivot = UnityEngine.UI.YLabel.GetTextAnchorPivot(label.alignment)
			return one .. string.format(' %g %g %g %g', label.preferredWidth - 80, label.preferredHeight, pivot.x, pivot.y)"));
		Assert.True(label.isDirty);

		// Two characters give 8 vertices, and the shadow doubles that to 16. Shadow vertices come
		// first, in the shadow colour, and the last vertex has the text's own colour. The rebuild
		// also clears isDirty.
		Run("label.text = 'Hi' label.shwoShadow = true label.shadowEffectColor = {r = 0, g = 0, b = 1, a = 1}");
		Color32[] colors = Mesh();
		Assert.Equal(16, colors.Length);
		Assert.Equal(new Color32(0, 0, 255, 255), colors[0]);
		Assert.Equal((Color32)label.normalColor, colors[15]);
		Assert.False(label.isDirty);
	}

	[Fact]
	public void LanguageKeys() {
		// A known key is replaced by its text, while an unknown key is shown as the key itself.
		Assert.Equal("Backpack|UI_NO_SUCH_KEY|UI_BAG_TITLE", Run(@"
			label.lanKey = 'UI_BAG_TITLE'
			label:ApplyLanKey()
			local found = label.text
			label.lanKey = 'UI_NO_SUCH_KEY'
			label:ApplyLanKey()
			return found .. '|' .. label.text .. '|' .. 'UI_BAG_TITLE'"));
	}

	[Fact]
	public void PivotsOfTheNineAnchors() {
		// Anchors run row by row from the upper left, so y falls from 1 to 0 across the rows and x
		// goes 0, 0.5, 1 within each row.
		Assert.Equal("0,1 0.5,1 1,1 0,0.5 0.5,0.5 1,0.5 0,0 0.5,0 1,0", Run(@"
			local out = {}
			for a = 0, 8 do
				local _, p = UnityEngine.UI.YLabel.GetTextAnchorPivot(a)
				out[#out + 1] = string.format('%g,%g', p.x, p.y)
			end
			return table.concat(out, ' ')"));
	}

	[Fact]
	public void AutoAlignmentCentresWhatFitsAndLeftAlignsWhatWraps() {
		// Text that fits is centred within its row, so LowerRight becomes LowerCenter (7). Text
		// that wraps is left-aligned as LowerLeft (6).
		Assert.Equal("7 6", Run(@"
			label.alignment = ZALBENO.UYFont.LowerRight
			label.text = 'short'
			label:AutoAlignment()
			local fits = label.alignment
			label.text = 'a text far too long for one line of this label'
			label:AutoAlignment()
			return fits .. ' ' .. label.alignment"));
	}

	[Fact]
	public void ConfigColoursAndTouchState() {
		// Config names resolve through the colour table, so Purple gives red 163. Touch state 1 is
		// pressed, and label.color follows the state.
		Assert.Equal("163 1 200", Run(@"
			label.configColor = 'Purple'
			label.pressConfigColor = 'Pressed'
			local normal = label.normalColor
			label.touchState = 1
			local pressed = label.touchState
			return string.format('%d %d', math.floor(normal.r * 255 + 0.5), pressed) .. ' ' .. math.floor(label.pressColor.g * 255 + 0.5)"));
		Assert.Equal(label.pressColor, label.color);
		label.touchState = YLabel.LabelTouchState.normal;
		Assert.Equal(label.normalColor, label.color);
	}

	[Fact]
	public void EachEffectNeedsItsFlagAndItsSwitch() {
		label.text = "A";
		// One character is 4 vertices. The outline adds 16 more (four copies) and the shadow adds
		// 4 (one copy), each only while its static switch is on.
		Run("label.shwoOutline = true label.outlineEffectColor = {r = 1, g = 0, b = 0, a = 1}");
		Assert.Equal(20, Mesh().Length);
		Run("UnityEngine.UI.YLabel.s_ShowOutline = false label.shwoShadow = true");
		Assert.Equal(8, Mesh().Length);
		Run("UnityEngine.UI.YLabel.s_ShowShadow = false");
		Assert.Equal(4, Mesh().Length);

		// The gradient puts the top colour on the first two vertices and the bottom colour on the
		// last two. With its switch off, every vertex has the label's colour.
		Run("label:SetTopColor({r = 1, g = 0, b = 0, a = 1}) label:SetBottomColor({r = 0, g = 1, b = 0, a = 1}) label.showGradient = true");
		Assert.Equal(new[] { new Color32(255, 0, 0, 255), new Color32(255, 0, 0, 255), new Color32(0, 255, 0, 255), new Color32(0, 255, 0, 255) }, Mesh());
		Run("UnityEngine.UI.YLabel.s_ShowGradient = false");
		Assert.All(Mesh(), c => Assert.Equal((Color32)label.color, c));

		// The rich-text tag colours the glyph green, and the rich gradient replaces the first two
		// vertices with its top colour until its static switch is turned off.
		label.text = "<color=#00FF00FF>B</color>";
		Run("label.showRichGradient = true label.richGradientTopColor = {r = 0, g = 0, b = 255, a = 255}");
		Assert.Equal(new[] { new Color32(0, 0, 255, 255), new Color32(0, 0, 255, 255), new Color32(0, 255, 0, 255), new Color32(0, 255, 0, 255) }, Mesh());
		Run("UnityEngine.UI.YLabel.s_RichShowGradient = false");
		Assert.All(Mesh(), c => Assert.Equal(new Color32(0, 255, 0, 255), c));
	}
}
