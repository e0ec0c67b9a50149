/*
 * Exposes YMaskableGraphic to Lua through SLua: reg builds its type table and metatable, and the
 * registered constructor makes a new GameObject carrying the component.
 */
using System;

public class Lua_UnityEngine_UI_YMaskableGraphic : SLua.LuaObject
{
	public Lua_UnityEngine_UI_YMaskableGraphic()
	{
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		int result;
		try
		{
			UnityEngine.UI.YMaskableGraphic o = new UnityEngine.GameObject().AddComponent<UnityEngine.UI.YMaskableGraphic>();
			// The true flag goes first, then the component; returning 2 tells Lua how many values
			// were pushed.
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, o);
			result = 2;
		}
		catch (Exception e)
		{
			// Exceptions are handed to SLua's error helper, whose result is returned instead.
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	public static void reg(IntPtr l)
	{
		SLua.LuaObject.getTypeTable(l, "UnityEngine.UI.YMaskableGraphic");
		// Graphic is passed as the parent type.
		SLua.LuaObject.createTypeMetatable(l, new LuaInterface.LuaCSFunction(Lua_UnityEngine_UI_YMaskableGraphic.constructor), typeof(UnityEngine.UI.YMaskableGraphic), typeof(UnityEngine.UI.Graphic));
	}
}
