/*
 * Builds a ShopWindow and checks, from both Lua and C#, what scripts can reach: the title and
 * child texts, typed child lookups, closing with a click check, layers and skin, adding, loading
 * and clearing children, the UIUtil helpers, and the scroll item group with its cell pools. Each
 * test builds a fresh window, exposes it to scripts as window and sets small pool limits. Script
 * calls return a flag before their result, so the scripts unwrap values with got or select(2,
 * ...).
 */
using System.Linq;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UYBase;
using Xunit;
using ZALBENO;

public class WindowTests : LuaTest {
	readonly Window window = Program.BuildWindow("ShopWindow");

	public WindowTests() {
		svr["window"] = window;
		// Small static limits keep the pools tiny, so cache counts and cell reuse show up with
		// only a few cells.
		UIUtil.maxCellPoolCount = 2;
		UIUtil.maxObjCellPoolCount = 1;
	}

	[Fact]
	public void ScriptDrivesTheWindow() {
		// A path that does not exist gives nil from both TryGetChild and GetChild. For each typed
		// getter, the matching child must be found, while the Name label must yield nil.
		Assert.Equal("ShopWindow|Shop|Gold: 10|userdata|nil|nil|true|true|true|true|true|true|true|true|true|true|true|true|true|true|true", Run(@"
			window:Init()
			window.title = 'Shop'
			window:SetChildText('RootUI/Name', 'Gold: 10')
			window:SetChildText('RootUI/Hint', 'plain text')
			local function got(ok, v) return v end
			local out = {window.Name, got(window:GetYLabel('Title')).text, got(window:GetYLabel('RootUI/Name')).text,
				type(got(window:GetChild('RootUI/Panel'))), tostring(got(window:TryGetChild('RootUI/None'))),
				tostring(got(window:GetChild('RootUI/None')))}
			for _, f in ipairs({'GetPanel', 'GetImage', 'GetText', 'GetButton', 'GetRawImage', 'GetSlider', 'GetScrollbar',
					'GetToggle', 'GetInputField', 'GetYInputField', 'GetYMovie', 'GetScrollListLoop', 'GetYToggle', 'GetYImage'}) do
				local path = ({GetPanel = 'Panel', GetImage = 'Panel', GetText = 'Hint', GetButton = 'Ok', GetRawImage = 'Photo',
					GetSlider = 'Volume', GetScrollbar = 'Bar', GetToggle = 'Agree', GetInputField = 'Search', GetYInputField = 'Search',
					GetYMovie = 'Intro', GetScrollListLoop = 'List', GetYToggle = 'Sound', GetYImage = 'Icon'})[f]
				out[#out + 1] = tostring(got(window[f](window, 'RootUI/' .. path)) ~= nil and got(window[f](window, 'RootUI/Name')) == nil)
			end
			out[#out + 1] = tostring(window.CloseButtonExist and window.Visible)
			return table.concat(out, '|')"));
		// Text set from the script is visible here on the C# side.
		Assert.Equal("plain text", window.GetText("RootUI/Hint").text);
		Assert.Equal(new ResID(2002), window.RootUI.GetComponent<YImage>().imageID);
	}

	[Fact]
	public void ClosingByAClickAsksTheCheck() {
		Run(@"
			window:Init()
			asked = 0
			allow = false
			window:SetClickCheckHandler({}, function(target) asked = asked + 1 return allow end)");
		// Both the close button and the root button ask the check. The first click is refused, the
		// second is allowed, and asked ends at 2.
		window.TryGetCloseButton().OnPointerClick(new PointerEventData());
		Assert.True(window.Visible);
		Run("allow = true");
		window.RootButton.GetComponent<YButton>().OnPointerClick(new PointerEventData());
		Assert.False(window.Visible);
		Assert.Equal(2L, Run("return asked"));

		// Once the handler is cleared, a click closes the window without asking, and hiding the
		// close button deactivates its GameObject.
		Run("window.Visible = true window:SetClickCheckHandler(nil, nil) window.CloseButtonVisible = false");
		Assert.False(window.TryGetCloseButton().gameObject.activeSelf);
		window.RootButton.GetComponent<YButton>().OnPointerClick(new PointerEventData());
		Assert.False(window.Visible);
	}

	[Fact]
	public void LayersSkinAndSounds() {
		// LayerCount 11 spans LayerStart -1 to LayerEnd 9 inclusive. Setting Layer to 6 makes
		// m_Layer read 6, and the value 6 written to m_Layer arrives in C# as WindowLayer.Guide.
		Assert.Equal("-1 9 11 19 6 6 3 7", Run(@"
			local W = ZALBENO.Window
			window.Layer = 6
			local a = window.m_Layer
			window.m_Layer = 6
			window.skin = 3
			window.openSound = select(2, BrivaBex.MathUtil.ParseResID('7'))
			window:UpdateSkin()
			return table.concat({W.LayerStart, W.LayerEnd, W.LayerCount, W.HighHidePriority, a, window.Layer, window.skin, tostring(window.openSound)}, ' ')"));
		Assert.Equal(WindowLayer.Guide, window.m_Layer);
	}

	[Fact]
	public void ChildrenAddedLoadedAndCleared() {
		var extra = new GameObject("Extra");
		var image = extra.AddComponent<YImage>();
		image.imageID = new ResID(2001);
		svr["extra"] = extra;
		// LoadWidget clones ItemCell under RootUI, and an unknown widget name yields nil.
		// ClearChildren also removes the child added by hand.
		Assert.Equal("true 0 true", Run(@"
			window:Init()
			window:AddChild(extra)
			local ok, w = window:LoadWidget('ItemCell', 0, nil)
			local _, none = window:LoadWidget('NoSuchWidget', 0, nil)
			local _, first = window:TryGetChild('RootUI/ItemCell(Clone)')
			window:ClearChildren()
			local _, gone = window:TryGetChild('RootUI/Extra')
			return tostring(first == w) .. ' ' .. (none and 1 or 0) .. ' ' .. tostring(gone == nil)"));
		Assert.True(extra == null);
		// The image on the destroyed child ends with a zero ID, and RootUI is left with no
		// children.
		Assert.True(image.imageID.isZero);
		Assert.Equal(0, window.RootUI.transform.childCount);
	}

	[Fact]
	public void UIUtilDestroysClearablesAndFindsLabels() {
		var go = new GameObject("panel");
		var movie = new GameObject("movie").AddComponent<YMovie>();
		movie.transform.SetParent(go.transform);
		movie.video = "intro.mp4";
		movie.Play(true);
		var label = new GameObject("Label").AddComponent<YLabel>();
		label.transform.SetParent(movie.transform);
		go.AddComponent<YLabel>().text = "top";
		label.text = "inner";
		svr["panel"] = go;
		// Without a path, GetYLabel finds the label on the object itself, with a path a nested
		// one, and a path that does not exist gives nil. DestroyUIGameObject also stops the movie
		// playing beneath it.
		Assert.Equal("top inner nil", Run(@"
			local _, a = ZALBENO.UIUtil.GetYLabel(panel)
			local _, b = ZALBENO.UIUtil.GetYLabel(panel, 'movie/Label')
			local _, c = ZALBENO.UIUtil.GetYLabel(panel, 'nothing')
			ZALBENO.UIUtil.DestroyUIGameObject(panel)
			return a.text .. ' ' .. b.text .. ' ' .. tostring(c)"));
		Assert.True(go == null);
		Assert.False(movie.playing);
	}

	[Fact]
	public void ScrollGroupFillsReusesAndCaches() {
		var group = window.transform.Find("RootUI/Items").GetComponent<YScrollItemGroup>();
		svr["group"] = group;
		// Cell indices start at 1, so 0 and 5 give nil, and UpdateGroup runs the callback again
		// for the same four cells. After Clear the object cache holds one cell, and InitGroup(3)
		// brings back three of the four earlier cells.
		Assert.Equal("1,2,3,4|4|nil nil|1 3", Run(@"
			seen = {}
			group:SetluaUpdateCellCallback({}, function(target, index, cell) seen[#seen + 1] = index end)
			group:InitGroup(4)
			local out = {table.concat(seen, ',')}
			seen = {}
			group:UpdateGroup(4)
			out[#out + 1] = table.concat(seen, ',')
			out[#out + 1] = tostring(select(2, group:GetCellByIndex(0))) .. ' ' .. tostring(select(2, group:GetCellByIndex(5)))
			cells = {}
			for i = 1, 4 do cells[i] = select(2, group:GetCellByIndex(i)) end
			group:Clear()
			out[#out + 1] = ZALBENO.UIUtil.ObjCellCacheNum
			group:InitGroup(3)
			local reused = 0
			for i = 1, 3 do for j = 1, 4 do if select(2, group:GetCellByIndex(i)) == cells[j] then reused = reused + 1 end end end
			out[#out] = out[#out] .. ' ' .. reused
			return table.concat(out, '|')"));
		Assert.Equal(new Vector2(0, -80), ((RectTransform)group.GetCellByIndex(3).transform).anchoredPosition);
		// Running InitGroup again emptied the object cache.
		Assert.Equal(0, UIUtil.ObjCellCacheNum);
		// After ClearLuaHandler no callbacks run, and direction 0 lays the cells out along x,
		// placing cell 2 at x = 200.
		Run("group:ClearLuaHandler() seen = {} group:UpdateGroup() group.direction = 0 group:InitGroup(2)");
		Assert.Equal(0L, Run("return #seen"));
		Assert.Equal(new Vector2(200, 0), ((RectTransform)group.GetCellByIndex(2).transform).anchoredPosition);
	}

	[Fact]
	public void ClonedCellsHaveTheirOwnHandlersAndMeshes() {
		var group = window.transform.Find("RootUI/Items").GetComponent<YScrollItemGroup>();
		var cell = new GameObject("Cell");
		new GameObject("Label").AddComponent<YTouchableLabel>().transform.SetParent(cell.transform);
		cell.SetActive(false);
		// Each cell cloned from this inactive prefab carries its own touchable label.
		group.cellPrefab = cell;
		svr["group"] = group;
		Run(@"
			clicked = {}
			local function f(target, data) clicked[#clicked + 1] = 'cell' .. target.index end
			group:SetluaUpdateCellCallback({}, function(target, index, cell)
				local _, label = ZALBENO.UIUtil.GetYLabel(cell, 'Label')
				label.text = 'Item ' .. string.rep('#', index)
				label:SetClickHandler({index = index}, f)
			end)
			group:InitGroup(3)");
		// Each label keeps the handler and owner set for its own index, so the clicks report cell1
		// to cell3.
		var labels = Enumerable.Range(1, 3).Select(i => group.GetCellByIndex(i).GetComponentInChildren<YTouchableLabel>()).ToList();
		foreach (YTouchableLabel label in labels) {
			((IPointerClickHandler)label).OnPointerClick(new PointerEventData());
			label.Rebuild(CanvasUpdate.PreRender);
		}
		Assert.Equal("cell1 cell2 cell3", Run("return table.concat(clicked, ' ')"));
		// The vertex count rises by four with each added '#', so each clone builds its own mesh
		// from its own text.
		Assert.Equal(new[] { 20, 24, 28 }, labels.Select(l => l.canvasRenderer.vertices.Count));
	}

	[Fact]
	public void BoundComponentsReachTheEngineMembersTheyInherit() {
		Run(@"
			movie = select(2, window:GetYMovie('RootUI/Intro'))
			movie.video = 'intro.mp4'
			movie.autoLoad = true
			movie.enabled = false");
		// Setting enabled from Lua reaches the Behaviour member inherited from the engine, which
		// C# reads back here.
		Assert.False(window.GetYMovie("RootUI/Intro").enabled);
		// The label found under the button's GameObject is the same object that the window's
		// GetYLabel returns for the full path.
		Assert.Equal("false 640 true true", Run(@"
			local out = {tostring(movie.enabled)}
			movie.enabled = true
			out[#out + 1] = movie.videoWidth
			local _, button = window:GetYButton('RootUI/Confirm')
			local _, label = ZALBENO.UIUtil.GetYLabel(button.gameObject, 'Label')
			out[#out + 1] = tostring(label == select(2, window:GetYLabel('RootUI/Confirm/Label')))
			out[#out + 1] = tostring(label.enabled and window.enabled)
			return table.concat(out, ' ')"));
	}
}
