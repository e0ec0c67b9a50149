// Replacement of the SLua library's LuaSvr: creates the Lua state, runs every reg of the engine's
// bind list (BindUnity) and of the game's (BindCustom.GetBindList, found by name as SLua finds
// it), then runs the game's scripts.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using KeraLua;

namespace SLua {
	public class LuaSvr {
		// A state lives as long as the program: KeraLua's finalizer would close it and run Lua's
		// __gc callbacks on a state that KeraLua no longer knows, and delegates may still call it.
		static readonly List<Lua> states = new List<Lua>();
		readonly Lua state;

		public LuaSvr() {
			state = new Lua();
			lock (states) states.Add(state);
			LuaObject.init(state);
			var list = (Action<IntPtr>[])findType("BindCustom").GetMethod("GetBindList").Invoke(null, null);
			foreach (Action<IntPtr> reg in BindUnity.GetBindList().Concat(list))
				reg(state.Handle);
		}

		static Type findType(string name) {
			// The bind list is in one of the program's assemblies, loaded or beside it.
			var beside = Directory.GetFiles(AppContext.BaseDirectory, "*.dll").Select(f => {
				try {
					return Assembly.Load(AssemblyName.GetAssemblyName(f));
				}
				catch (Exception) {
					return null;
				}
			});
			return AppDomain.CurrentDomain.GetAssemblies().Concat(beside).Select(a => a?.GetType(name)).FirstOrDefault(t => t != null)
				?? throw new Exception(name + " not found");
		}

		// A global of the Lua state, as a script sees it.
		public object this[string name] {
			set {
				LuaObject.push(state, value);
				state.SetGlobal(name);
			}
		}

		// Runs a chunk and gives its first result; a Lua error becomes an exception.
		public object doString(string code, string chunkName = "chunk") {
			return run(state.LoadString(code, chunkName));
		}

		public object doFile(string path) {
			return run(state.LoadFile(path));
		}

		object run(LuaStatus loaded) {
			int top = state.GetTop();
			if (loaded != LuaStatus.OK) {
				string msg = state.ToString(-1, false);
				state.SetTop(top - 1);
				throw new Exception(msg);
			}
			LuaObject.call(state, 0, 1);
			object v = LuaObject.toType(state, -1, typeof(object));
			state.SetTop(top - 1);
			return v;
		}
	}
}
