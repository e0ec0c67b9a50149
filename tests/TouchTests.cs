/*
 * Drives the touchable UI components with synthetic pointer events and checks that handlers set
 * from Lua fire in order, with their owner and optional parameter table. Press replays a full
 * pointer sequence on any ITouchable, optionally with a drag. The other tests cover dropping
 * handlers, constructing components from scripts, and YEventTrigger entries whose Lua callbacks
 * are picked by event ID.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

public class TouchTests : LuaTest {
	/// <summary>
	/// One event object is shared by every call, and none of the handlers here read its contents.
	/// </summary>
	static readonly PointerEventData Data = new PointerEventData();

	static void Press(ITouchable t, bool drag) {
		t.OnPointerDown(Data);
		if (drag) {
			t.OnBeginDrag(Data);
			t.OnDrag(Data);
			t.OnEndDrag(Data);
		}
		// Up and click follow the optional drag, so a dragged press differs from a tap only by the
		// drag calls.
		t.OnPointerUp(Data);
		t.OnPointerClick(Data);
	}

	[Fact]
	public void HandlersSeeTheTouches() {
		var image = new GameObject("button").AddComponent<YTouchableImage>();
		svr["image"] = image;
		Run(@"
			seen = {}
			local owner = {name = 'owner'}
			local function note(kind) return function(target, data, param)
				seen[#seen + 1] = kind .. ':' .. target.name .. (param and ':' .. param.n or '')
			end end
			image:SetPointerDownHandler(owner, note('down'))
			image:SetBeginDragHandler(owner, note('begin'))
			image:SetDragHandler(owner, note('drag'))
			image:SetEndDragHandler(owner, note('end'))
			image:SetPointerUpHandler(owner, note('up'))
			image:SetClickHandler(owner, note('click'), {n = 7})
			image:SetClickWithoutDragHandler(owner, note('tap'))");
		Press(image, true);
		Press(image, false);
		// Tap fires only for the press without a drag, after its click, and only the click handler
		// receives the parameter table.
		Assert.Equal("down:owner begin:owner drag:owner end:owner up:owner click:owner:7 down:owner up:owner click:owner:7 tap:owner",
			Run("return table.concat(seen, ' ')"));
	}

	[Fact]
	public void ClearLuaHandlerAndClearDropTheHandlers() {
		var graphic = new GameObject("g").AddComponent<YTouchableGraphic>();
		var label = new GameObject("l").AddComponent<YTouchableLabel>();
		svr["graphic"] = graphic;
		svr["label"] = label;
		Run(@"
			count = 0
			local function f() count = count + 1 end
			graphic:SetClickHandler({}, f)
			label:SetClickHandler({}, f, {})
			label.text = 'through the parent type'");
		Press(graphic, false);
		// The label got an empty parameter table, and its text was set through a member declared
		// on its parent type.
		Press(label, false);
		Assert.Equal(2L, Run("return count"));
		Run("graphic:ClearLuaHandler() label:Clear()");
		Press(graphic, false);
		Press(label, false);
		Assert.Equal(2L, Run("return count"));
		Assert.Equal("through the parent type", label.text);
	}

	[Fact]
	public void ScriptsMakeComponentsOnAGameObject() {
		// Each listed type can be called with no arguments and returns a component already on a
		// GameObject of its own. A label with text reports a positive preferred height.
		Assert.Equal("true true true true true 1", Run(@"
			local made = {}
			for _, T in ipairs({UnityEngine.UI.YTouchableGraphic, UnityEngine.UI.YTouchableImage, UnityEngine.UI.YTouchableLabel,
					UnityEngine.UI.YMaskableGraphic, ZALBENO.YScrollItemGroup}) do
				local _, c = T()
				made[#made + 1] = tostring(c.gameObject ~= nil)
			end
			local _, label = UnityEngine.UI.YTouchableLabel()
			label.text = 'a'
			made[#made + 1] = tostring(label.preferredHeight > 0 and 1 or 0)
			return table.concat(made, ' ')"));
	}

	[Fact]
	public void TriggerEntriesGetTheirEvents() {
		var trigger = new GameObject("trigger").AddComponent<YEventTrigger>();
		trigger.triggers.Add(new YEventTrigger.YEntry());
		svr["held"] = trigger.triggers[0];
		var built = (YEventTrigger.YEntry)Run(@"
			got = {}
			local function f(caller, data, args) got[#got + 1] = caller.id .. args.n end
			function g(caller, data, args) got[#got + 1] = 'g' .. caller.id end
			held:SetLuaFunc(4, {id = 'held'}, f, {n = 1})
			held.callback = {'+=', g}
			local ok, e = UnityEngine.EventSystems.YEventTrigger.YEntry()
			e:SetLuaFunc(2, {id = 'built'}, f, {n = 2})
			return e");
		trigger.triggers.Add(built);
		// An entry fires only when its event ID matches the event. A click reaches held (ID 4),
		// running f and then the added g. A pointer down reaches built (ID 2). A pointer up
		// matches neither entry.
		trigger.OnPointerClick(Data);
		trigger.OnPointerDown(Data);
		trigger.OnPointerUp(Data);
		// The '-=' form removes g, so the last click runs only f.
		Run("held.callback = {'-=', g}");
		trigger.OnPointerClick(Data);
		Assert.Equal("held1 gheld built2 held1", Run("return table.concat(got, ' ')"));
		Assert.Equal(4L, Run("return held.eventID"));
	}
}
