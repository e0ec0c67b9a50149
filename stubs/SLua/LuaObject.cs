// Replacement of the SLua library: type tables, members, constructors and values both ways, run
// on the real Lua 5.4 of KeraLua. Every call returns its flag first, as the bindings push it;
// properties unwrap the flag in Lua and raise a Lua error when it is false.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.InteropServices;
using KeraLua;
using LuaInterface;
using UnityEngine;

namespace SLua {
	[AttributeUsage(AttributeTargets.Class)]
	public class CustomLuaClassAttribute : Attribute {}

	public class LuaObject {
		const string Boot = @"
local eq, tostr, gc = ...
local classes, mts = {}, {}
local slua = {mts = mts, cache = setmetatable({}, {__mode = 'v'})}
local function unwrap(ok, ...)
	if ok then return ... end
	error((...), 2)
end
-- The nearest registered type among a class's parent and the parent's base types.
local function base(c)
	for _, name in ipairs(c.parents) do
		if classes[name] then return classes[name] end
	end
end
local function find(c, kind, k)
	while c do
		local v = c[kind][k]
		if v ~= nil then return v end
		c = base(c)
	end
end
local function get(c, m, g, s, o, k)
	local f = find(c, m, k)
	if f ~= nil then return f end
	f = find(c, g, k)
	if f then return unwrap(f(o)) end
	if find(c, s, k) then error('property ' .. k .. ' cannot be read', 2) end
end
local function set(c, g, s, o, k, v)
	local f = find(c, s, k)
	if f then return unwrap(f(o, v)) end
	error('property ' .. k .. (find(c, g, k) and ' cannot be written' or ' not found'), 2)
end
mts[''] = {__eq = eq, __tostring = tostr, __gc = gc}
function slua.begin(path)
	local t = _G
	for part in path:gmatch('[^.]+') do
		local n = rawget(t, part)
		if n == nil then n = {} rawset(t, part, n) end
		t = n
	end
	return t, {m = {}, g = {}, s = {}, sm = {}, sg = {}, ss = {}}
end
function slua.finish(t, c, key, parents, ctor)
	c.parents = parents
	classes[key] = c
	setmetatable(t, {
		__index = function(_, k) return get(c, 'sm', 'sg', 'ss', t, k) end,
		__newindex = function(_, k, v) return set(c, 'sg', 'ss', t, k, v) end,
		__call = ctor and function(_, ...) return ctor(...) end,
	})
	mts[key] = {
		__index = function(o, k) return get(c, 'm', 'g', 's', o, k) end,
		__newindex = function(o, k, v) return set(c, 'g', 's', o, k, v) end,
		__eq = eq, __tostring = tostr, __gc = gc, __name = key,
	}
end
return slua";

		/// <summary>
		/// Unlike SLua, which keeps a separate object cache for each Lua state, this stub keeps one
		/// id table for every state, and ids count up across all of them.
		/// </summary>
		static readonly Dictionary<int, object> objects = new Dictionary<int, object>();
		static readonly Dictionary<object, int> ids = new Dictionary<object, int>(ReferenceEqualityComparer.Instance);
		static readonly HashSet<Type> registered = new HashSet<Type>();
		// Functions handed to Lua must outlive every state that holds them.
		static readonly List<KeraLua.LuaFunction> alive = new List<KeraLua.LuaFunction>();
		static int nextId = 1;

		internal static void init(Lua L) {
			if (L.LoadString(Boot, "slua") != LuaStatus.OK)
				throw new Exception(L.ToString(-1));
			pushFunction(L, l => { var a = Lua.FromIntPtr(l); a.PushBoolean(Equals(toObject(a, 1), toObject(a, 2))); return 1; });
			pushFunction(L, l => { var a = Lua.FromIntPtr(l); a.PushString(toObject(a, 1)?.ToString() ?? "null"); return 1; });
			pushFunction(L, l => { release(Marshal.ReadInt32(Lua.FromIntPtr(l).ToUserData(1))); return 0; });
			call(L, 3, 1);
			foreach (string name in new[] { "begin", "finish", "cache", "mts" }) {
				L.GetField(-1, name);
				L.SetField((int)LuaRegistry.Index, "slua." + name);
			}
			L.Pop(1);
		}

		internal static void call(Lua L, int nargs, int nresults) {
			if (L.PCall(nargs, nresults, 0) != LuaStatus.OK) {
				string msg = L.ToString(-1, false);
				L.Pop(1);
				throw new Exception(msg);
			}
		}

		static void pushFunction(Lua L, LuaCSFunction f) {
			KeraLua.LuaFunction fn = l => {
				try {
					return f(l);
				}
				catch (Exception e) {
					return error(l, e);
				}
			};
			lock (alive) alive.Add(fn);
			L.PushCFunction(fn);
		}

		public static void getTypeTable(IntPtr l, string name) {
			Lua L = Lua.FromIntPtr(l);
			L.GetField(LuaRegistry.Index, "slua.begin");
			L.PushString(name);
			call(L, 1, 2);
		}

		public static void addMember(IntPtr l, LuaCSFunction f) {
			string name = f.Method.Name;
			if (name.EndsWith("_s"))
				addFunction(l, "sm", name.Substring(0, name.Length - 2), f);
			else
				addFunction(l, "m", name, f);
		}

		public static void addMember(IntPtr l, string name, LuaCSFunction get, LuaCSFunction set, bool instance) {
			if (get != null)
				addFunction(l, instance ? "g" : "sg", name, get);
			if (set != null)
				addFunction(l, instance ? "s" : "ss", name, set);
		}

		static void addFunction(IntPtr l, string kind, string name, LuaCSFunction f) {
			Lua L = Lua.FromIntPtr(l);
			L.GetField(-1, kind);
			pushFunction(L, f);
			L.SetField(-2, name);
			L.Pop(1);
		}

		public static void createTypeMetatable(IntPtr l, LuaCSFunction con, Type self, Type parent = null) {
			Lua L = Lua.FromIntPtr(l);
			L.GetField(LuaRegistry.Index, "slua.finish");
			L.PushCopy(-3);
			L.PushCopy(-3);
			L.PushString(self.FullName);
			L.NewTable();
			for (int i = 1; parent != null; parent = parent.BaseType, i++) {
				L.PushString(parent.FullName);
				L.RawSetInteger(-2, i);
			}
			if (con == null) L.PushNil(); else pushFunction(L, con);
			call(L, 5, 0);
			L.Pop(2);
			lock (registered) registered.Add(self);
		}

		public static int error(IntPtr l, Exception e) {
			Lua L = Lua.FromIntPtr(l);
			L.PushBoolean(false);
			L.PushString(e.Message);
			return 2;
		}

		public static void pushValue(IntPtr l, object o) {
			push(Lua.FromIntPtr(l), o);
		}

		public static void pushEnum(IntPtr l, int e) {
			Lua.FromIntPtr(l).PushInteger(e);
		}

		internal static void push(Lua L, object o) {
			switch (o) {
			case null: L.PushNil(); break;
			case UnityEngine.Object u when u == null: L.PushNil(); break;
			case bool b: L.PushBoolean(b); break;
			case string s: L.PushString(s); break;
			case char[] cs: L.PushString(new string(cs)); break;
			case float f: L.PushNumber(f); break;
			case double d: L.PushNumber(d); break;
			case Enum e: L.PushInteger(Convert.ToInt64(e)); break;
			case ulong u: L.PushInteger(unchecked((long)u)); break;
			case IConvertible c when o.GetType().IsPrimitive: L.PushInteger(c.ToInt64(null)); break;
			case LuaTable t: t.push(L); break;
			case Vector2 v: pushFields(L, "xy", v.x, v.y); break;
			case Vector3 v: pushFields(L, "xyz", v.x, v.y, v.z); break;
			case Quaternion q: pushFields(L, "xyzw", q.x, q.y, q.z, q.w); break;
			case Color c: pushFields(L, "rgba", c.r, c.g, c.b, c.a); break;
			case Color32 c:
				L.NewTable();
				foreach (var (k, v) in new[] { ("r", c.r), ("g", c.g), ("b", c.b), ("a", c.a) }) {
					L.PushInteger(v);
					L.SetField(-2, k);
				}
				break;
			case IList list:
				L.CreateTable(list.Count, 0);
				for (int i = 0; i < list.Count; i++) {
					push(L, list[i]);
					L.RawSetInteger(-2, i + 1);
				}
				break;
			default: pushObject(L, o); break;
			}
		}

		static void pushFields(Lua L, string keys, params float[] values) {
			L.NewTable();
			for (int i = 0; i < keys.Length; i++) {
				L.PushNumber(values[i]);
				L.SetField(-2, keys[i].ToString());
			}
		}

		// The same object gives the same userdata while Lua holds it.
		static void pushObject(Lua L, object o) {
			L.GetField(LuaRegistry.Index, "slua.cache");
			int id;
			lock (objects) {
				if (!ids.TryGetValue(o, out id))
					id = 0;
			}
			if (id == 0 || L.RawGetInteger(-1, id) != LuaType.UserData) {
				if (id != 0)
					L.Pop(1);
				lock (objects) {
					id = nextId++;
					ids[o] = id;
					objects[id] = o;
				}
				Marshal.WriteInt32(L.NewUserData(4), id);
				L.GetField(LuaRegistry.Index, "slua.mts");
				if (L.GetField(-1, metaKey(o.GetType())) == LuaType.Nil) {
					L.Pop(1);
					L.GetField(-1, "");
				}
				L.SetMetaTable(-3);
				L.Pop(1);
				L.PushCopy(-1);
				L.RawSetInteger(-3, id);
			}
			L.Copy(-1, -2);
			L.Pop(1);
		}

		static void release(int id) {
			lock (objects) {
				if (objects.Remove(id, out object o) && ids.TryGetValue(o, out int cur) && cur == id)
					ids.Remove(o);
			}
		}

		static string metaKey(Type t) {
			lock (registered) {
				for (; t != null; t = t.BaseType)
					if (registered.Contains(t))
						return t.FullName;
			}
			return "";
		}

		internal static object toObject(Lua L, int p) {
			if (L.Type(p) != LuaType.UserData)
				return null;
			lock (objects) {
				objects.TryGetValue(Marshal.ReadInt32(L.ToUserData(p)), out object o);
				return o;
			}
		}

		public static object checkSelf(IntPtr l) {
			object o = toObject(Lua.FromIntPtr(l), 1);
			if (o == null)
				throw new Exception("expect self, got " + Lua.FromIntPtr(l).TypeName(1));
			return o;
		}

		public static void checkType<T>(IntPtr l, int p, out T v) {
			v = (T)toType(Lua.FromIntPtr(l), p, typeof(T));
		}

		public static void checkEnum<T>(IntPtr l, int p, out T v) where T : struct, Enum {
			v = (T)toType(Lua.FromIntPtr(l), p, typeof(T));
		}

		public static void checkValueType<T>(IntPtr l, int p, out T v) where T : struct {
			v = (T)toType(Lua.FromIntPtr(l), p, typeof(T));
		}

		public static bool matchType(IntPtr l, int argc, int from, params Type[] types) {
			if (argc - from + 1 != types.Length)
				return false;
			Lua L = Lua.FromIntPtr(l);
			for (int i = 0; i < types.Length; i++)
				if (!matches(L, from + i, types[i]))
					return false;
			return true;
		}

		static bool isInteger(Type t) {
			return t.IsPrimitive && t != typeof(bool) && t != typeof(float) && t != typeof(double);
		}

		static bool hasFields(Lua L, int p, string have, string lack) {
			if (L.Type(p) != LuaType.Table)
				return false;
			foreach (char k in have + lack) {
				bool found = L.GetField(p, k.ToString()) != LuaType.Nil;
				L.Pop(1);
				if (found != (have.IndexOf(k) >= 0))
					return false;
			}
			return true;
		}

		static bool matches(Lua L, int p, Type t) {
			LuaType lt = L.Type(p);
			if (lt == LuaType.Nil)
				return !t.IsValueType;
			if (t == typeof(float) || t == typeof(double)) return lt == LuaType.Number;
			if (isInteger(t) || t.IsEnum) return L.IsInteger(p);
			if (t == typeof(bool)) return lt == LuaType.Boolean;
			if (t == typeof(string) || t == typeof(char[])) return lt == LuaType.String;
			if (t == typeof(Vector2)) return hasFields(L, p, "xy", "z");
			if (t == typeof(Vector3)) return hasFields(L, p, "xyz", "w");
			if (t == typeof(Quaternion)) return hasFields(L, p, "xyzw", "");
			if (t == typeof(Color) || t == typeof(Color32)) return hasFields(L, p, "rgba", "");
			if (t == typeof(LuaTable)) return lt == LuaType.Table;
			if (typeof(Delegate).IsAssignableFrom(t)) return lt == LuaType.Function || lt == LuaType.Table;
			if (t == typeof(object)) return true;
			return lt == LuaType.UserData && t.IsInstanceOfType(toObject(L, p));
		}

		static float field(Lua L, int p, string k) {
			L.GetField(p, k);
			float v = (float)L.ToNumber(-1);
			L.Pop(1);
			return v;
		}

		static string describe(Lua L, int p) {
			LuaType lt = L.Type(p);
			if (lt == LuaType.Number)
				return L.IsInteger(p) ? L.ToInteger(p).ToString() : L.ToNumber(p).ToString(CultureInfo.InvariantCulture);
			return L.TypeName(lt);
		}

		internal static object toType(Lua L, int p, Type t) {
			if (p < 0)
				p = L.GetTop() + p + 1;
			LuaType lt = L.Type(p);
			if (t == typeof(bool) && lt == LuaType.Boolean)
				return L.ToBoolean(p);
			if (lt == LuaType.Nil || lt == LuaType.None) {
				if (!t.IsValueType)
					return null;
			}
			else if (t == typeof(string) && (lt == LuaType.String || lt == LuaType.Number))
				return lt == LuaType.String ? L.ToString(p, false) : describe(L, p);
			else if (t == typeof(char[]) && lt == LuaType.String)
				return L.ToString(p, false).ToCharArray();
			else if (lt == LuaType.Number && (t == typeof(float) || t == typeof(double)))
				return Convert.ChangeType(L.ToNumber(p), t);
			else if (lt == LuaType.Number && (isInteger(t) || t.IsEnum)) {
				long v = L.IsInteger(p) ? L.ToInteger(p) : (long)L.ToNumber(p);
				if (t.IsEnum)
					return Enum.ToObject(t, v);
				return unchecked(Type.GetTypeCode(t) switch {
					TypeCode.Int32 => (object)(int)v,
					TypeCode.UInt32 => (uint)v,
					TypeCode.UInt64 => (ulong)v,
					TypeCode.Int16 => (short)v,
					TypeCode.UInt16 => (ushort)v,
					TypeCode.Byte => (byte)v,
					TypeCode.SByte => (sbyte)v,
					TypeCode.Char => (char)v,
					_ => v,
				});
			}
			else if (lt == LuaType.Table) {
				if (t == typeof(LuaTable) || t == typeof(object))
					return new LuaTable(L, p);
				if (t == typeof(Vector2)) return new Vector2(field(L, p, "x"), field(L, p, "y"));
				if (t == typeof(Vector3)) return new Vector3(field(L, p, "x"), field(L, p, "y"), field(L, p, "z"));
				if (t == typeof(Quaternion)) return new Quaternion(field(L, p, "x"), field(L, p, "y"), field(L, p, "z"), field(L, p, "w"));
				if (t == typeof(Color)) return new Color(field(L, p, "r"), field(L, p, "g"), field(L, p, "b"), field(L, p, "a"));
				if (t == typeof(Color32)) return new Color32((byte)field(L, p, "r"), (byte)field(L, p, "g"), (byte)field(L, p, "b"), (byte)field(L, p, "a"));
				if (t.IsArray) {
					Type e = t.GetElementType();
					Array a = Array.CreateInstance(e, L.RawLen(p));
					for (int i = 0; i < a.Length; i++) {
						L.RawGetInteger(p, i + 1);
						a.SetValue(toType(L, -1, e), i);
						L.Pop(1);
					}
					return a;
				}
			}
			else if (lt == LuaType.Function && typeof(Delegate).IsAssignableFrom(t))
				return LuaDelegation.toDelegate(L, p, t);
			else if (lt == LuaType.UserData) {
				object o = toObject(L, p);
				if (t.IsInstanceOfType(o))
					return o;
			}
			else if (t == typeof(object)) {
				if (lt == LuaType.Number)
					return L.IsInteger(p) ? (object)L.ToInteger(p) : L.ToNumber(p);
				if (lt == LuaType.String)
					return L.ToString(p, false);
				if (lt == LuaType.Boolean)
					return L.ToBoolean(p);
			}
			throw new Exception(string.Format("expect {0} at argument {1}, got {2}", t.Name, p, describe(L, p)));
		}
	}
}
