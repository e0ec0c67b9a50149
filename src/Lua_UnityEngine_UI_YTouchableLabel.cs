/*
 * Gives Lua scripts access to the UnityEngine.UI.YTouchableLabel component with the same set of
 * SLua wrappers used for the touchable image. Every wrapper takes the component from stack index
 * 1, converts the remaining stack values into C# arguments, invokes the component method and
 * reports success by pushing true. Handler setters accept a table and a function, and optionally a
 * second table that selects the three-argument overload; unmatched counts produce false and a
 * message. reg binds these wrappers and the constructor into the Lua type table.
 */
using System;
using LuaInterface;
using SLua;
using UnityEngine;
public class Lua_UnityEngine_UI_YTouchableLabel : LuaObject {
	public Lua_UnityEngine_UI_YTouchableLabel() {
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			// Constructing from Lua always creates a new GameObject to host the label component;
			// the two return values are the success flag and the new component.
			UnityEngine.UI.YTouchableLabel o = new GameObject().AddComponent<UnityEngine.UI.YTouchableLabel>();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetClickHandler(IntPtr l) {
		try {
			// argc includes self: label:SetClickHandler(t, f) yields 3 and
			// label:SetClickHandler(t, f, extra) yields 4, and only those two counts reach a C#
			// call.
			int argc = LuaDLL.lua_gettop(l);
			if(argc==3){
				UnityEngine.UI.YTouchableLabel self=(UnityEngine.UI.YTouchableLabel)checkSelf(l);
				LuaTable a1;
				// Index 2 must convert to a LuaTable and index 3 to a delegate over that table and
				// PointerEventData before the component method runs; a failure in either step ends
				// up in the catch block.
				checkType(l,2,out a1);
				System.Action<LuaTable,UnityEngine.EventSystems.PointerEventData> a2;
				LuaDelegation.checkDelegate(l,3,out a2);
				self.SetClickHandler(a1,a2);
				pushValue(l,true);
				return 1;
			}
			else if(argc==4){
				UnityEngine.UI.YTouchableLabel self=(UnityEngine.UI.YTouchableLabel)checkSelf(l);
				LuaTable a1;
				checkType(l,2,out a1);
				System.Action<LuaTable,UnityEngine.EventSystems.PointerEventData,LuaTable> a2;
				LuaDelegation.checkDelegate(l,3,out a2);
				LuaTable a3;
				checkType(l,4,out a3);
				self.SetClickHandler(a1,a2,a3);
				pushValue(l,true);
				return 1;
			}
			// No exception is raised for a wrong count; instead two values are returned, false
			// then a message string.
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function to call");
			return 2;
		}
		catch(Exception e) {
			// Exceptions are handed to the inherited error routine, and its result is what Lua
			// sees as the number of returned values.
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetPointerDownHandler(IntPtr l) {
		try {
			// Pointer-down setter; the 3-or-4 rule and the failure result are the same as for
			// SetClickHandler.
			int argc = LuaDLL.lua_gettop(l);
			if(argc==3){
				UnityEngine.UI.YTouchableLabel self=(UnityEngine.UI.YTouchableLabel)checkSelf(l);
				LuaTable a1;
				checkType(l,2,out a1);
				System.Action<LuaTable,UnityEngine.EventSystems.PointerEventData> a2;
				LuaDelegation.checkDelegate(l,3,out a2);
				self.SetPointerDownHandler(a1,a2);
				pushValue(l,true);
				return 1;
			}
			else if(argc==4){
				UnityEngine.UI.YTouchableLabel self=(UnityEngine.UI.YTouchableLabel)checkSelf(l);
				LuaTable a1;
				checkType(l,2,out a1);
				System.Action<LuaTable,UnityEngine.EventSystems.PointerEventData,LuaTable> a2;
				LuaDelegation.checkDelegate(l,3,out a2);
				LuaTable a3;
				checkType(l,4,out a3);
				self.SetPointerDownHandler(a1,a2,a3);
				pushValue(l,true);
				return 1;
			}
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetPointerUpHandler(IntPtr l) {
		try {
			// Pointer-up setter, dispatched on argc in the same way.
			int argc = LuaDLL.lua_gettop(l);
			if(argc==3){
				UnityEngine.UI.YTouchableLabel self=(UnityEngine.UI.YTouchableLabel)checkSelf(l);
				LuaTable a1;
				checkType(l,2,out a1);
				System.Action<LuaTable,UnityEngine.EventSystems.PointerEventData> a2;
				LuaDelegation.checkDelegate(l,3,out a2);
				self.SetPointerUpHandler(a1,a2);
				pushValue(l,true);
				return 1;
			}
			else if(argc==4){
				UnityEngine.UI.YTouchableLabel self=(UnityEngine.UI.YTouchableLabel)checkSelf(l);
				LuaTable a1;
				checkType(l,2,out a1);
				System.Action<LuaTable,UnityEngine.EventSystems.PointerEventData,LuaTable> a2;
				LuaDelegation.checkDelegate(l,3,out a2);
				LuaTable a3;
				checkType(l,4,out a3);
				self.SetPointerUpHandler(a1,a2,a3);
				pushValue(l,true);
				return 1;
			}
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetDragHandler(IntPtr l) {
		try {
			// Drag setter with the same overload selection.
			int argc = LuaDLL.lua_gettop(l);
			if(argc==3){
				UnityEngine.UI.YTouchableLabel self=(UnityEngine.UI.YTouchableLabel)checkSelf(l);
				LuaTable a1;
				checkType(l,2,out a1);
				System.Action<LuaTable,UnityEngine.EventSystems.PointerEventData> a2;
				LuaDelegation.checkDelegate(l,3,out a2);
				self.SetDragHandler(a1,a2);
				pushValue(l,true);
				return 1;
			}
			else if(argc==4){
				UnityEngine.UI.YTouchableLabel self=(UnityEngine.UI.YTouchableLabel)checkSelf(l);
				LuaTable a1;
				checkType(l,2,out a1);
				System.Action<LuaTable,UnityEngine.EventSystems.PointerEventData,LuaTable> a2;
				LuaDelegation.checkDelegate(l,3,out a2);
				LuaTable a3;
				checkType(l,4,out a3);
				self.SetDragHandler(a1,a2,a3);
				pushValue(l,true);
				return 1;
			}
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetBeginDragHandler(IntPtr l) {
		try {
			// Begin-drag setter with the same overload selection.
			int argc = LuaDLL.lua_gettop(l);
			if(argc==3){
				UnityEngine.UI.YTouchableLabel self=(UnityEngine.UI.YTouchableLabel)checkSelf(l);
				LuaTable a1;
				checkType(l,2,out a1);
				System.Action<LuaTable,UnityEngine.EventSystems.PointerEventData> a2;
				LuaDelegation.checkDelegate(l,3,out a2);
				self.SetBeginDragHandler(a1,a2);
				pushValue(l,true);
				return 1;
			}
			else if(argc==4){
				UnityEngine.UI.YTouchableLabel self=(UnityEngine.UI.YTouchableLabel)checkSelf(l);
				LuaTable a1;
				checkType(l,2,out a1);
				System.Action<LuaTable,UnityEngine.EventSystems.PointerEventData,LuaTable> a2;
				LuaDelegation.checkDelegate(l,3,out a2);
				LuaTable a3;
				checkType(l,4,out a3);
				self.SetBeginDragHandler(a1,a2,a3);
				pushValue(l,true);
				return 1;
			}
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetEndDragHandler(IntPtr l) {
		try {
			// End-drag setter with the same overload selection.
			int argc = LuaDLL.lua_gettop(l);
			if(argc==3){
				UnityEngine.UI.YTouchableLabel self=(UnityEngine.UI.YTouchableLabel)checkSelf(l);
				LuaTable a1;
				checkType(l,2,out a1);
				System.Action<LuaTable,UnityEngine.EventSystems.PointerEventData> a2;
				LuaDelegation.checkDelegate(l,3,out a2);
				self.SetEndDragHandler(a1,a2);
				pushValue(l,true);
				return 1;
			}
			else if(argc==4){
				UnityEngine.UI.YTouchableLabel self=(UnityEngine.UI.YTouchableLabel)checkSelf(l);
				LuaTable a1;
				checkType(l,2,out a1);
				System.Action<LuaTable,UnityEngine.EventSystems.PointerEventData,LuaTable> a2;
				LuaDelegation.checkDelegate(l,3,out a2);
				LuaTable a3;
				checkType(l,4,out a3);
				self.SetEndDragHandler(a1,a2,a3);
				pushValue(l,true);
				return 1;
			}
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetClickWithoutDragHandler(IntPtr l) {
		try {
			// Click-without-drag setter; two or three Lua arguments after self are accepted.
			int argc = LuaDLL.lua_gettop(l);
			if(argc==3){
				UnityEngine.UI.YTouchableLabel self=(UnityEngine.UI.YTouchableLabel)checkSelf(l);
				LuaTable a1;
				checkType(l,2,out a1);
				System.Action<LuaTable,UnityEngine.EventSystems.PointerEventData> a2;
				LuaDelegation.checkDelegate(l,3,out a2);
				self.SetClickWithoutDragHandler(a1,a2);
				pushValue(l,true);
				return 1;
			}
			else if(argc==4){
				UnityEngine.UI.YTouchableLabel self=(UnityEngine.UI.YTouchableLabel)checkSelf(l);
				LuaTable a1;
				checkType(l,2,out a1);
				System.Action<LuaTable,UnityEngine.EventSystems.PointerEventData,LuaTable> a2;
				LuaDelegation.checkDelegate(l,3,out a2);
				LuaTable a3;
				checkType(l,4,out a3);
				self.SetClickWithoutDragHandler(a1,a2,a3);
				pushValue(l,true);
				return 1;
			}
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int ClearLuaHandler(IntPtr l) {
		try {
			// Only self is read here, so any additional Lua arguments are ignored rather than
			// rejected.
			UnityEngine.UI.YTouchableLabel self=(UnityEngine.UI.YTouchableLabel)checkSelf(l);
			self.ClearLuaHandler();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Clear(IntPtr l) {
		try {
			// Reads just self and returns true when Clear completes without throwing.
			UnityEngine.UI.YTouchableLabel self=(UnityEngine.UI.YTouchableLabel)checkSelf(l);
			self.Clear();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		// Opens the type table keyed by the full C# name; each addMember below adds to it, so the
		// calls belong between this line and createTypeMetatable.
		getTypeTable(l,"UnityEngine.UI.YTouchableLabel");
		addMember(l, SetClickHandler);
		addMember(l, SetPointerDownHandler);
		addMember(l, SetPointerUpHandler);
		addMember(l, SetDragHandler);
		addMember(l, SetBeginDragHandler);
		addMember(l, SetEndDragHandler);
		addMember(l, SetClickWithoutDragHandler);
		addMember(l, ClearLuaHandler);
		addMember(l, Clear);
		// Completes registration, installing constructor as the Lua-side creator and YLabel as the
		// parent type, linking this binding to YLabel's.
		createTypeMetatable(l,constructor, typeof(UnityEngine.UI.YTouchableLabel),typeof(UnityEngine.UI.YLabel));
	}
}
