// Replacement of the SLua library's LuaDelegation: a delegate of any type that calls a Lua
// function, the same delegate for the same function, so that -= removes what += added.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using KeraLua;

namespace SLua {
	public class LuaDelegation {
		static readonly Dictionary<(Type, IntPtr), Delegate> delegates = new Dictionary<(Type, IntPtr), Delegate>();

		class LuaCall {
			internal IntPtr l;
			internal int r;

			public object call(Type ret, object[] args) {
				Lua L = Lua.FromIntPtr(l);
				int top = L.GetTop();
				L.RawGetInteger(LuaRegistry.Index, r);
				foreach (object a in args)
					LuaObject.push(L, a);
				try {
					LuaObject.call(L, args.Length, 1);
					// A check that returns nothing is false, as Lua reads it.
					if (ret == typeof(bool))
						return L.ToBoolean(-1);
					return ret == typeof(void) ? null : LuaObject.toType(L, -1, ret);
				}
				finally {
					L.SetTop(top);
				}
			}
		}

		// 0 for a function (or nil), 1 for {"+=", f}, 2 for {"-=", f}.
		public static int checkDelegate<T>(IntPtr l, int p, out T d) where T : Delegate {
			Lua L = Lua.FromIntPtr(l);
			int op = 0;
			if (L.Type(p) == LuaType.Table) {
				L.RawGetInteger(p, 1);
				string s = L.ToString(-1, false);
				L.Pop(1);
				op = s == "+=" ? 1 : s == "-=" ? 2 : throw new Exception("expect {\"+=\", f} or {\"-=\", f}");
				L.RawGetInteger(p, 2);
				d = (T)toDelegate(L, -1, typeof(T));
				L.Pop(1);
			}
			else
				d = L.IsNil(p) ? null : (T)toDelegate(L, p, typeof(T));
			return op;
		}

		internal static Delegate toDelegate(Lua L, int p, Type t) {
			if (L.Type(p) != LuaType.Function)
				throw new Exception("expect function, got " + L.TypeName(L.Type(p)));
			var key = (t, L.ToPointer(p));
			lock (delegates) {
				if (delegates.TryGetValue(key, out Delegate d))
					return d;
				L.PushCopy(p);
				var target = new LuaCall { l = L.Handle, r = L.Ref(LuaRegistry.Index) };
				var invoke = t.GetMethod("Invoke");
				var args = invoke.GetParameters().Select(a => Expression.Parameter(a.ParameterType, a.Name)).ToArray();
				Expression body = Expression.Call(Expression.Constant(target), typeof(LuaCall).GetMethod("call"),
					Expression.Constant(invoke.ReturnType),
					Expression.NewArrayInit(typeof(object), args.Select(a => Expression.Convert(a, typeof(object)))));
				if (invoke.ReturnType != typeof(void))
					body = Expression.Convert(body, invoke.ReturnType);
				d = Expression.Lambda(t, body, args).Compile();
				delegates[key] = d;
				return d;
			}
		}
	}
}
