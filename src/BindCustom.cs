using System;

/// <summary>
/// The game's bind list: LuaSvr runs every reg here before the game's scripts start.
/// </summary>
public class BindCustom {
	public static Action<IntPtr>[] GetBindList() {
		return new Action<IntPtr>[] {
			Lua_ZALBENO_UYColor.reg,
			Lua_ZALBENO_UYFont.reg,
			Lua_BrivaBex_MathUtil.reg,
			Lua_UnityEngine_UI_YMaskableGraphic.reg,
			Lua_UnityEngine_UI_YLabel.reg,
			Lua_UnityEngine_UI_YTouchableGraphic.reg,
			Lua_UnityEngine_UI_YTouchableImage.reg,
			Lua_UnityEngine_UI_YTouchableLabel.reg,
			Lua_UnityEngine_EventSystems_YEventTrigger_YEntry.reg,
			Lua_UnityEngine_UI_YButton.reg,
			Lua_UnityEngine_UI_YToggle.reg,
			Lua_UnityEngine_UI_YMovie.reg,
			Lua_ZALBENO_Window.reg,
			Lua_ZALBENO_UIUtil.reg,
			Lua_ZALBENO_YScrollItemGroup.reg,
		};
	}
}
