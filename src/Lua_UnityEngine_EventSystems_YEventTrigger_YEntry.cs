/*
 * Exposes the YEntry type to Lua through SLua: reg builds the type table, registers one method and
 * four properties, then installs a metatable whose constructor creates a fresh entry. Each
 * callback takes the target object from stack slot 1 via checkSelf and reads its arguments from
 * slot 2 onward. Each returns how many values it pushed, led by true for success. Exceptions are
 * caught in each callback and handed to error, which reports them to the Lua caller.
 */
using System;
using UnityEngine;
using LuaInterface;
using SLua;
public class Lua_UnityEngine_EventSystems_YEventTrigger_YEntry : LuaObject {
	public Lua_UnityEngine_EventSystems_YEventTrigger_YEntry()
	{
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			UnityEngine.EventSystems.YEventTrigger.YEntry o;
			o=new UnityEngine.EventSystems.YEventTrigger.YEntry();
			// Two values go back to Lua, the success flag and the new entry, which is why the
			// count is 2.
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetLuaFunc(IntPtr l) {
		try {
			UnityEngine.EventSystems.YEventTrigger.YEntry self=(UnityEngine.EventSystems.YEventTrigger.YEntry)checkSelf(l);
			UnityEngine.EventSystems.EventTriggerType a1;
			// Arguments are read in Lua call order: slot 2 the event type, 3 a table, 4 a delegate
			// taking (table, event data, table), 5 another table.
			checkEnum<UnityEngine.EventSystems.EventTriggerType>(l,2,out a1);
			SLua.LuaTable a2;
			checkType(l,3,out a2);
			System.Action<SLua.LuaTable, UnityEngine.EventSystems.BaseEventData, SLua.LuaTable> a3;
			LuaDelegation.checkDelegate(l,4,out a3);
			SLua.LuaTable a4;
			checkType(l,5,out a4);
			self.SetLuaFunc(a1,a2,a3,a4);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_caller(IntPtr l) {
		try {
			UnityEngine.EventSystems.YEventTrigger.YEntry self=(UnityEngine.EventSystems.YEventTrigger.YEntry)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.caller);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_caller(IntPtr l) {
		try {
			UnityEngine.EventSystems.YEventTrigger.YEntry self=(UnityEngine.EventSystems.YEventTrigger.YEntry)checkSelf(l);
			SLua.LuaTable v;
			checkType(l,2,out v);
			self.caller=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_args(IntPtr l) {
		try {
			UnityEngine.EventSystems.YEventTrigger.YEntry self=(UnityEngine.EventSystems.YEventTrigger.YEntry)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.args);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_args(IntPtr l) {
		try {
			UnityEngine.EventSystems.YEventTrigger.YEntry self=(UnityEngine.EventSystems.YEventTrigger.YEntry)checkSelf(l);
			SLua.LuaTable v;
			checkType(l,2,out v);
			self.args=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_callback(IntPtr l) {
		try {
			UnityEngine.EventSystems.YEventTrigger.YEntry self=(UnityEngine.EventSystems.YEventTrigger.YEntry)checkSelf(l);
			System.Action<SLua.LuaTable, UnityEngine.EventSystems.BaseEventData, SLua.LuaTable> v;
			// The returned op says how Lua is assigning: 0 replaces the delegate, 1 adds to it, 2
			// removes from it; any other value leaves callback unchanged but still reports
			// success.
			int op=LuaDelegation.checkDelegate(l,2,out v);
			if(op==0) self.callback=v;
			else if(op==1) self.callback+=v;
			else if(op==2) self.callback-=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_eventID(IntPtr l) {
		try {
			UnityEngine.EventSystems.YEventTrigger.YEntry self=(UnityEngine.EventSystems.YEventTrigger.YEntry)checkSelf(l);
			pushValue(l,true);
			// The enum is pushed as its integer value, so Lua sees a number.
			pushEnum(l,(int)self.eventID);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_eventID(IntPtr l) {
		try {
			UnityEngine.EventSystems.YEventTrigger.YEntry self=(UnityEngine.EventSystems.YEventTrigger.YEntry)checkSelf(l);
			UnityEngine.EventSystems.EventTriggerType v;
			checkEnum<UnityEngine.EventSystems.EventTriggerType>(l,2,out v);
			self.eventID=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"UnityEngine.EventSystems.YEventTrigger.YEntry");
		addMember(l,SetLuaFunc);
		addMember(l,"caller",get_caller,set_caller,true);
		addMember(l,"args",get_args,set_args,true);
		// callback has a setter but no getter, so Lua can assign or combine handlers but cannot
		// read the delegate back.
		addMember(l,"callback",null,set_callback,true);
		addMember(l,"eventID",get_eventID,set_eventID,true);
		// Runs after the members above are added; passing constructor lets Lua create entries
		// directly.
		createTypeMetatable(l,constructor, typeof(UnityEngine.EventSystems.YEventTrigger.YEntry));
	}
}
