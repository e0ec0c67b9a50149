// Replacement of the SLua library's engine bind list: the engine's members that bound components
// inherit, each registered on the engine type that declares it, as SLua's own engine bindings do.
using System;

namespace SLua {
	public class BindUnity {
		public static Action<IntPtr>[] GetBindList() {
			// Only Component and Behaviour are listed here, so Lua sees just gameObject and
			// enabled on engine types; SLua's own list registers every bound engine type with its
			// members.
			return new Action<IntPtr>[] {
				Lua_UnityEngine_Component.reg,
				Lua_UnityEngine_Behaviour.reg,
			};
		}
	}

	public class Lua_UnityEngine_Component : LuaObject {
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
		public static int get_gameObject(IntPtr l) {
			try {
				UnityEngine.Component self = (UnityEngine.Component)checkSelf(l);
				pushValue(l, true);
				pushValue(l, self.gameObject);
				return 2;
			}
			catch (Exception e) {
				return error(l, e);
			}
		}

		public static void reg(IntPtr l) {
			getTypeTable(l, "UnityEngine.Component");
			addMember(l, "gameObject", get_gameObject, null, true);
			createTypeMetatable(l, null, typeof(UnityEngine.Component), typeof(UnityEngine.Object));
		}
	}

	public class Lua_UnityEngine_Behaviour : LuaObject {
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
		public static int get_enabled(IntPtr l) {
			try {
				UnityEngine.Behaviour self = (UnityEngine.Behaviour)checkSelf(l);
				pushValue(l, true);
				pushValue(l, self.enabled);
				return 2;
			}
			catch (Exception e) {
				return error(l, e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
		public static int set_enabled(IntPtr l) {
			try {
				UnityEngine.Behaviour self = (UnityEngine.Behaviour)checkSelf(l);
				bool v;
				checkType(l, 2, out v);
				self.enabled = v;
				pushValue(l, true);
				return 1;
			}
			catch (Exception e) {
				return error(l, e);
			}
		}

		public static void reg(IntPtr l) {
			getTypeTable(l, "UnityEngine.Behaviour");
			addMember(l, "enabled", get_enabled, set_enabled, true);
			createTypeMetatable(l, null, typeof(UnityEngine.Behaviour), typeof(UnityEngine.Component));
		}
	}
}
