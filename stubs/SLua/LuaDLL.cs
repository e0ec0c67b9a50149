// Replacement of the SLua library's LuaInterface part: the few native calls the bindings make,
// done on KeraLua's Lua 5.4 state.
using System;

namespace LuaInterface {
	public delegate int LuaCSFunction(IntPtr l);

	[AttributeUsage(AttributeTargets.Method)]
	public class MonoPInvokeCallbackAttribute : Attribute {
		public MonoPInvokeCallbackAttribute(Type type) {}
	}

	public static class LuaDLL {
		public static int lua_gettop(IntPtr l) {
			return KeraLua.Lua.FromIntPtr(l).GetTop();
		}

		public static void lua_pushstring(IntPtr l, string s) {
			KeraLua.Lua.FromIntPtr(l).PushString(s);
		}
	}
}
