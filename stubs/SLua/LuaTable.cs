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
	}
}
