// Replacement of the SLua library's LuaTable: a reference to a Lua table, pushed back as the very
// table.
using System;
using KeraLua;

namespace SLua {
	public class LuaTable {
		readonly IntPtr l;
		readonly int r;

		internal LuaTable(Lua L, int p) {
			l = L.Handle;
			L.PushCopy(p);
			r = L.Ref(LuaRegistry.Index);
		}

		internal void push(Lua L) {
			L.RawGetInteger(LuaRegistry.Index, r);
		}

		public object this[string key] {
			get {
				Lua L = Lua.FromIntPtr(l);
				push(L);
				L.GetField(-1, key);
				object v = LuaObject.toType(L, -1, typeof(object));
				L.Pop(2);
				return v;
			}
		}
	}
}
