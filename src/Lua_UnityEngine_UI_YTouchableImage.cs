/*
 * Exposes the UnityEngine.UI.YTouchableImage component to Lua through SLua wrapper functions. Each
 * wrapper reads the Lua stack, where index 1 holds the component and later indices hold arguments,
 * calls the matching C# method, pushes a success flag (plus any result) and returns how many
 * values it pushed. The seven handler setters share one shape: a Lua table and a Lua function,
 * optionally followed by a second table for the overload that takes three arguments. reg attaches
 * every wrapper and the constructor to the type's Lua table.
 */
using System;
using LuaInterface;
using SLua;
using UnityEngine;
public class Lua_UnityEngine_UI_YTouchableImage : LuaObject {
	public Lua_UnityEngine_UI_YTouchableImage() {
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			// Each Lua call builds a new, empty GameObject and adds the component to it, so a
			// fresh scene object exists per call; the caller receives true followed by the
			// component, which is why 2 is returned.
			UnityEngine.UI.YTouchableImage o = new GameObject().AddComponent<UnityEngine.UI.YTouchableImage>();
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
			// lua_gettop counts every stack value including self, so argc is one more than the
			// visible arguments: obj:SetClickHandler(t, f) gives 3, obj:SetClickHandler(t, f,
			// extra) gives 4.
			int argc = LuaDLL.lua_gettop(l);
			if(argc==3){
				UnityEngine.UI.YTouchableImage self=(UnityEngine.UI.YTouchableImage)checkSelf(l);
				LuaTable a1;
				// Argument 2 is converted to a LuaTable and argument 3 to a delegate taking that
				// table and the pointer event data; any exception from these conversions or from
				// the call is handled by the catch below.
				checkType(l,2,out a1);
				System.Action<LuaTable,UnityEngine.EventSystems.PointerEventData> a2;
				LuaDelegation.checkDelegate(l,3,out a2);
				self.SetClickHandler(a1,a2);
				pushValue(l,true);
				return 1;
			}
			else if(argc==4){
				UnityEngine.UI.YTouchableImage self=(UnityEngine.UI.YTouchableImage)checkSelf(l);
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
			// Any other count, for example a call with only self on the stack, does not throw
			// here: the wrapper returns two values, false and a message string.
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function to call");
			return 2;
		}
		catch(Exception e) {
			// Exceptions from argument conversion or from the component method go to the base
			// class error routine, whose return value becomes this wrapper's result count.
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetPointerDownHandler(IntPtr l) {
		try {
			// Same dispatch as SetClickHandler: 3 stack values pick the table-plus-function
			// overload, 4 add the trailing table.
			int argc = LuaDLL.lua_gettop(l);
			if(argc==3){
				UnityEngine.UI.YTouchableImage self=(UnityEngine.UI.YTouchableImage)checkSelf(l);
				LuaTable a1;
				checkType(l,2,out a1);
				System.Action<LuaTable,UnityEngine.EventSystems.PointerEventData> a2;
				LuaDelegation.checkDelegate(l,3,out a2);
				self.SetPointerDownHandler(a1,a2);
				pushValue(l,true);
				return 1;
			}
			else if(argc==4){
				UnityEngine.UI.YTouchableImage self=(UnityEngine.UI.YTouchableImage)checkSelf(l);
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
			// Pointer-up registration follows the same 3-or-4 argument rule and the same
			// false-plus-message result otherwise.
			int argc = LuaDLL.lua_gettop(l);
			if(argc==3){
				UnityEngine.UI.YTouchableImage self=(UnityEngine.UI.YTouchableImage)checkSelf(l);
				LuaTable a1;
				checkType(l,2,out a1);
				System.Action<LuaTable,UnityEngine.EventSystems.PointerEventData> a2;
				LuaDelegation.checkDelegate(l,3,out a2);
				self.SetPointerUpHandler(a1,a2);
				pushValue(l,true);
				return 1;
			}
			else if(argc==4){
				UnityEngine.UI.YTouchableImage self=(UnityEngine.UI.YTouchableImage)checkSelf(l);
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
			// Drag handler setter; argc selects the overload exactly as in the other setters.
			int argc = LuaDLL.lua_gettop(l);
			if(argc==3){
				UnityEngine.UI.YTouchableImage self=(UnityEngine.UI.YTouchableImage)checkSelf(l);
				LuaTable a1;
				checkType(l,2,out a1);
				System.Action<LuaTable,UnityEngine.EventSystems.PointerEventData> a2;
				LuaDelegation.checkDelegate(l,3,out a2);
				self.SetDragHandler(a1,a2);
				pushValue(l,true);
				return 1;
			}
			else if(argc==4){
				UnityEngine.UI.YTouchableImage self=(UnityEngine.UI.YTouchableImage)checkSelf(l);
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
			// Begin-drag setter with the same argument count dispatch.
			int argc = LuaDLL.lua_gettop(l);
			if(argc==3){
				UnityEngine.UI.YTouchableImage self=(UnityEngine.UI.YTouchableImage)checkSelf(l);
				LuaTable a1;
				checkType(l,2,out a1);
				System.Action<LuaTable,UnityEngine.EventSystems.PointerEventData> a2;
				LuaDelegation.checkDelegate(l,3,out a2);
				self.SetBeginDragHandler(a1,a2);
				pushValue(l,true);
				return 1;
			}
			else if(argc==4){
				UnityEngine.UI.YTouchableImage self=(UnityEngine.UI.YTouchableImage)checkSelf(l);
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
			// End-drag setter with the same argument count dispatch.
			int argc = LuaDLL.lua_gettop(l);
			if(argc==3){
				UnityEngine.UI.YTouchableImage self=(UnityEngine.UI.YTouchableImage)checkSelf(l);
				LuaTable a1;
				checkType(l,2,out a1);
				System.Action<LuaTable,UnityEngine.EventSystems.PointerEventData> a2;
				LuaDelegation.checkDelegate(l,3,out a2);
				self.SetEndDragHandler(a1,a2);
				pushValue(l,true);
				return 1;
			}
			else if(argc==4){
				UnityEngine.UI.YTouchableImage self=(UnityEngine.UI.YTouchableImage)checkSelf(l);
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
			// The click-without-drag setter also accepts either two or three Lua arguments after
			// self.
			int argc = LuaDLL.lua_gettop(l);
			if(argc==3){
				UnityEngine.UI.YTouchableImage self=(UnityEngine.UI.YTouchableImage)checkSelf(l);
				LuaTable a1;
				checkType(l,2,out a1);
				System.Action<LuaTable,UnityEngine.EventSystems.PointerEventData> a2;
				LuaDelegation.checkDelegate(l,3,out a2);
				self.SetClickWithoutDragHandler(a1,a2);
				pushValue(l,true);
				return 1;
			}
			else if(argc==4){
				UnityEngine.UI.YTouchableImage self=(UnityEngine.UI.YTouchableImage)checkSelf(l);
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
			// Neither argc nor any argument past self is read, so extra Lua arguments are ignored
			// and only index 1 matters.
			UnityEngine.UI.YTouchableImage self=(UnityEngine.UI.YTouchableImage)checkSelf(l);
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
			// Like ClearLuaHandler, this reads only self and reports true once the call returns
			// without an exception.
			UnityEngine.UI.YTouchableImage self=(UnityEngine.UI.YTouchableImage)checkSelf(l);
			self.Clear();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		// Opens the Lua type table under the full C# type name; the addMember calls below add to
		// this table, so they must stay between it and createTypeMetatable.
		getTypeTable(l,"UnityEngine.UI.YTouchableImage");
		addMember(l, SetClickHandler);
		addMember(l, SetPointerDownHandler);
		addMember(l, SetPointerUpHandler);
		addMember(l, SetDragHandler);
		addMember(l, SetBeginDragHandler);
		addMember(l, SetEndDragHandler);
		addMember(l, SetClickWithoutDragHandler);
		addMember(l, ClearLuaHandler);
		addMember(l, Clear);
		// Finishes registration with constructor as the Lua-side creator and names YImage as the
		// parent type, linking this binding to YImage's.
		createTypeMetatable(l,constructor, typeof(UnityEngine.UI.YTouchableImage),typeof(UnityEngine.UI.YImage));
	}
}
