/*
 * Binds ZALBENO.UIUtil for Lua. Each callback reads its arguments from the Lua stack with
 * checkType, calls the matching static UIUtil member, then pushes the status flag and any result.
 * Any exception raised while reading arguments or inside UIUtil is caught in the callback and
 * returned through error, so it never unwinds into the Lua runtime. reg builds the type table: it
 * adds the two functions and three properties, then creates the metatable with constructor as the
 * creation handler.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using LuaInterface;
using SLua;
using ZALBENO;
/// <summary>
/// Binds the static helpers of ZALBENO.UIUtil to Lua. Every callback returns a status flag first:
/// true followed by any results, or false with a message.
/// </summary>
public class Lua_ZALBENO_UIUtil : LuaObject {
	public Lua_ZALBENO_UIUtil() {
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		// Creating an instance takes no Lua arguments. The return count of 2 tells Lua to take
		// both the flag and the new object.
		try {
			UIUtil o;
			o=new UIUtil();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int DestroyUIGameObject_s(IntPtr l) {
		try {
				UnityEngine.GameObject a1;
				checkType(l,1,out a1);
				UIUtil.DestroyUIGameObject(a1);
				pushValue(l,true);
				// Only the flag is returned because DestroyUIGameObject has no result. A first
				// argument of the wrong type makes checkType throw, and the catch reports it.
				return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetYLabel_s(IntPtr l) {
		try {
			// The overload is chosen by how many values Lua passed. With one value, GetYLabel gets
			// only the GameObject; with two, for example (go, s), the string at position 2 is also
			// passed.
			int argc = LuaDLL.lua_gettop(l);
			if(argc==1){
				UnityEngine.GameObject a1;
				checkType(l,1,out a1);
				UnityEngine.UI.YLabel ret=UIUtil.GetYLabel(a1);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(argc==2){
				UnityEngine.GameObject a1;
				checkType(l,1,out a1);
				System.String a2;
				checkType(l,2,out a2);
				UnityEngine.UI.YLabel ret=UIUtil.GetYLabel(a1,a2);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			// Any other count, such as zero or three arguments, returns a false flag and a message
			// instead of throwing.
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_maxObjCellPoolCount(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,UIUtil.maxObjCellPoolCount);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_maxObjCellPoolCount(IntPtr l) {
		try {
			System.Int32 v;
			// A property setter reads the new value from index 2; index 1 holds the table the
			// assignment was made on.
			checkType(l,2,out v);
			UIUtil.maxObjCellPoolCount=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_maxCellPoolCount(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,UIUtil.maxCellPoolCount);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_maxCellPoolCount(IntPtr l) {
		try {
			System.Int32 v;
			checkType(l,2,out v);
			UIUtil.maxCellPoolCount=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_ObjCellCacheNum(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,UIUtil.ObjCellCacheNum);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable (l,"ZALBENO.UIUtil");
		addMember(l,DestroyUIGameObject_s);
		addMember(l,GetYLabel_s);
		addMember(l,"maxObjCellPoolCount",get_maxObjCellPoolCount,set_maxObjCellPoolCount,false);
		addMember(l,"maxCellPoolCount",get_maxCellPoolCount,set_maxCellPoolCount,false);
		// The null setter leaves ObjCellCacheNum read-only from Lua, unlike the two pool limits
		// above it, which have setters.
		addMember(l,"ObjCellCacheNum",get_ObjCellCacheNum,null,false);
		// Links constructor and the UIUtil type to the table that the addMember calls above
		// filled.
		createTypeMetatable(l,constructor, typeof(UIUtil));
	}
}
