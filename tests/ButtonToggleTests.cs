/*
 * Drives YButton, YToggle and YToggleGroup from C# and from Lua scripts run by the LuaTest base,
 * where svr exposes an object to the script under a global name and Run executes a script and
 * returns its result. Clicks are simulated by calling OnPointerClick or OnSubmit directly, and
 * EngineLoop advances game time between them so that cooldowns, group corrections and alpha fades
 * can be seen. The expected strings check the order of handler calls as well as the final state.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

public class ButtonToggleTests : LuaTest {
	static readonly PointerEventData Click = new PointerEventData();

	static YToggle Toggle(YToggleGroup group = null) {
		var toggle = new GameObject("toggle").AddComponent<YToggle>();
		toggle.group = group;
		return toggle;
	}

	[Fact]
	public void ButtonClicksReachTheHandler() {
		var button = new GameObject("button").AddComponent<YButton>();
		var label = new GameObject("label").AddComponent<YLabel>();
		label.transform.SetParent(button.transform);
		svr["button"] = button;
		Run(@"
			clicks = {}
			button:SetClickHandler({name = 'bag'}, function(target, b, param)
				clicks[#clicks + 1] = target.name .. ':' .. tostring(b == button) .. ':' .. tostring(param and param.n)
			end)
			button.text = 'Open'");
		// The first click reaches the 'bag' handler with no param, giving 'bag:true:nil', and b ==
		// button shows that the handler gets the button itself as its second argument.
		button.OnPointerClick(Click);
		Run(@"
			button:SetClickHandler({name = 'shop'}, function(target, b, param) clicks[#clicks + 1] = target.name .. ':' .. param.n end, {n = 3})
			button:SetCDTime(1)");
		// With a 1 s cooldown the click after 1.1 s is taken and the next one is refused. The
		// click 0.5 s later is still refused, and the one after another 0.6 s is taken, because
		// 0.5 + 0.6 = 1.1 s have passed since the last taken click; a refused click does not
		// restart the cooldown.
		EngineLoop.Play(1.1f);
		button.OnPointerClick(Click);
		button.OnPointerClick(Click);
		EngineLoop.Play(0.5f);
		button.OnPointerClick(Click);
		EngineLoop.Play(0.6f);
		button.OnPointerClick(Click);
		// A button that is not interactable ignores the click even when the cooldown is over, and
		// after ClearLuaHandler no handler gets the click, so only two 'shop' entries are
		// recorded.
		button.interactable = false;
		EngineLoop.Play(1.1f);
		button.OnPointerClick(Click);
		Run("button:ClearLuaHandler()");
		button.interactable = true;
		button.OnPointerClick(Click);
		Assert.Equal("bag:true:nil shop:3 shop:3", Run("return table.concat(clicks, ' ')"));
		Assert.Equal("Open", label.text);
	}

	[Fact]
	public void ToggleFromLuaAndByClicks() {
		var group = new GameObject("group").AddComponent<YToggleGroup>();
		YToggle a = Toggle(group), b = Toggle(group);
		svr["a"] = a;
		svr["b"] = b;
		int changes = 0;
		a.onValueChanged.AddListener(on => changes++);
		Run(@"
			seen = {}
			local function note(target, toggle, on, param)
				seen[#seen + 1] = target.name .. '=' .. tostring(on) .. (param and param.n or '')
			end
			a:SetToggleHandler({name = 'a'}, note)
			b:SetToggleHandler({name = 'b'}, note, {n = 2})
			a.isOn = true");
		// Clicking b switches it on and the group switches a off, reported as 'a=false' before
		// 'b=true2'. The second click on b, which is already on in a group that allows none off,
		// keeps it on and reports 'b=true2' again.
		b.OnPointerClick(Click);
		b.OnPointerClick(Click);
		// Submitting a switches it back on, reported as 'b=false2' and then 'a=true'. a's
		// onValueChanged counted only its three real changes: on, off, on.
		a.OnSubmit(new BaseEventData());
		Assert.Equal("a=true a=false b=true2 b=true2 b=false2 a=true", Run("return table.concat(seen, ' ')"));
		Assert.Equal(3, changes);
		Assert.True(a.isOn);
		Assert.False(b.isOn);
	}

	[Fact]
	public void GroupKeepsOneOnUnlessItAllowsNone() {
		var group = new GameObject("group").AddComponent<YToggleGroup>();
		YToggle a = Toggle(group), b = Toggle(group);
		// One frame is enough for the group to switch its first toggle on.
		EngineLoop.Frame(0.1f);
		Assert.True(a.isOn);
		Assert.False(b.isOn);
		// Switching off the only toggle that is on is refused while the group does not allow
		// switch-off.
		a.isOn = false;
		Assert.True(a.isOn);
		a.allowOffInGroupManually = true;
		a.OnPointerClick(Click);
		Assert.False(a.isOn);
		group.allowSwitchOff = true;
		b.isOn = true;
		b.OnPointerClick(Click);
		Assert.False(group.AnyTogglesOn());
	}

	[Fact]
	public void FadeTransitionFadesTheCheckGraphic() {
		var go = new GameObject("toggle");
		go.SetActive(false);
		// The toggle gets its graphic while inactive, so activation alone hides the check of a
		// toggle that is off, before any frame has run.
		YToggle toggle = go.AddComponent<YToggle>();
		toggle.graphic = new GameObject("check").AddComponent<YImage>();
		go.SetActive(true);
		Assert.Equal(0f, toggle.graphic.canvasRenderer.alpha);
		EngineLoop.Frame(0.1f);
		// With a 0.5 s fade, 0.25 s after switching on the check is halfway at alpha 0.5, and it
		// reaches 1 once the fade is over.
		toggle.fadeDuration = 0.5f;
		toggle.isOn = true;
		EngineLoop.Play(0.25f, 0.125f);
		Assert.Equal(0.5f, toggle.graphic.canvasRenderer.alpha, 3);
		EngineLoop.Play(0.5f, 0.125f);
		Assert.Equal(1f, toggle.graphic.canvasRenderer.alpha);
		// With no transition the alpha drops to 0 at once, without waiting for a frame.
		toggle.toggleTransition = YToggle.ToggleTransition.None;
		toggle.isOn = false;
		Assert.Equal(0f, toggle.graphic.canvasRenderer.alpha);
	}

	[Fact]
	public void AGraphicSetBeforeTheFirstFrameShowsTheState() {
		var window = Program.BuildWindow("ToggleWindow");
		svr["window"] = window;
		Run(@"
			local _, toggle = window:GetYToggle('RootUI/Sound')
			local _, check = window:GetYImage('RootUI/Icon')
			toggle.graphic = check");
		// The graphic was assigned from Lua before the first frame, and that frame still leaves
		// the check hidden for the toggle that is off.
		EngineLoop.Frame(0.1f);
		Assert.Equal(0f, window.GetYImage("RootUI/Icon").canvasRenderer.alpha);
	}
}
