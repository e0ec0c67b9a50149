/*
 * Exposes ZALBENO.Window members to Lua scripts through SLua as static callbacks that read
 * arguments off the Lua stack, call the window, and push results back. Each instance callback
 * follows the same path: it fetches the window from stack slot 1, converts any further slots to C#
 * types, invokes the member, and then pushes the flag and any result. Every callback catches
 * exceptions and routes them through error, so a C# failure returns to Lua as values instead of
 * escaping the native call. reg must run once per Lua state to install these callbacks in the
 * ZALBENO.Window type table and attach its metatable, with MonoBehaviour as the parent type.
 */
using System;
using LuaInterface;
using SLua;
using UnityEngine;

/// <summary>
/// Binds ZALBENO.Window to Lua. Every wrapper pushes true first as a status flag, then any result. The
/// returned int is how many values were pushed, so it must change whenever a push is added or
/// removed.
/// </summary>
public class Lua_ZALBENO_Window : LuaObject {
	/// <summary>
	/// The callbacks never need an instance of this class; each binding is static and receives only
	/// the Lua state pointer.
	/// </summary>
	public Lua_ZALBENO_Window() {}
	/// <summary>
	/// MonoPInvokeCallback marks the method as callable from native code, which ahead-of-time
	/// compiled builds require for static methods handed to the Lua runtime as function pointers;
	/// every wrapper here carries it for that reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Init(IntPtr l) {
		try {
			// checkSelf reads the receiver from stack slot 1, which a Lua colon call such as
			// win:Init() fills with the window; a dot call with no receiver fails here and lands
			// in the catch.
			ZALBENO.Window self=(ZALBENO.Window)checkSelf(l);
			self.Init();
			pushValue(l,true);
			// Init returns nothing, so only the flag is pushed and the count is 1.
			return 1;
		}
		catch(Exception e) {
			// error receives the exception, and its return value becomes the count Lua sees, so
			// the caller gets a result rather than a C# exception unwinding through native code.
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetClickCheckHandler(IntPtr l) {
		try {
			ZALBENO.Window self=(ZALBENO.Window)checkSelf(l);
			LuaTable a1;
			// Argument slots start at 2 because slot 1 holds the window; slot 2 must be a Lua
			// table, or checkType throws and the catch reports it.
			checkType(l,2,out a1);
			ZALBENO.Window.ClickCheckHandle a2;
			// checkDelegate turns the Lua value in slot 3 into a ClickCheckHandle delegate, so Lua
			// passes a function, and C# code that later invokes the handler calls back into Lua.
			LuaDelegation.checkDelegate(l,3,out a2);
			// The table and the delegate are handed over together; what Window stores or calls
			// with them is decided inside SetClickCheckHandler.
			self.SetClickCheckHandler(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int TryGetCloseButton(IntPtr l) {
		try {
			ZALBENO.Window self=(ZALBENO.Window)checkSelf(l);
			// Whatever TryGetCloseButton returns, including null, is pushed unchanged as the
			// second value; the wrapper adds no lookup or fallback of its own.
			UnityEngine.UI.YButton ret=self.TryGetCloseButton();
			pushValue(l,true);
			pushValue(l,ret);
			// Two values are pushed, the flag and the button, so the count is 2; a Lua caller
			// receives them as the two returns of the call.
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetScrollListLoop(IntPtr l) {
		try {
			ZALBENO.Window self=(ZALBENO.Window)checkSelf(l);
			System.String a1;
			// The list name comes from slot 2; a non-string value there throws inside checkType,
			// and the catch turns it into an error result.
			checkType(l,2,out a1);
			ZALBENO.YScrollList ret=self.GetScrollListLoop(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int AddChild(IntPtr l) {
		try {
			ZALBENO.Window self=(ZALBENO.Window)checkSelf(l);
			UnityEngine.GameObject a1;
			checkType(l,2,out a1);
			// AddChild gives Lua nothing back, so the object passed in slot 2 is not echoed; only
			// the flag returns.
			self.AddChild(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int TryGetChild(IntPtr l) {
		try {
			ZALBENO.Window self=(ZALBENO.Window)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			// At this layer, TryGetChild and GetChild differ only in which Window method runs; any
			// difference in how a missing name is handled lives in Window.
			UnityEngine.GameObject ret=self.TryGetChild(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetChild(IntPtr l) {
		try {
			ZALBENO.Window self=(ZALBENO.Window)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			UnityEngine.GameObject ret=self.GetChild(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetChildText(IntPtr l) {
		try {
			ZALBENO.Window self=(ZALBENO.Window)checkSelf(l);
			System.String a1;
			// Slot 2 is the child name and slot 3 the text, so the Lua call reads
			// win:SetChildText(name, text); swapping them targets the wrong child.
			checkType(l,2,out a1);
			System.String a2;
			checkType(l,3,out a2);
			self.SetChildText(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetPanel(IntPtr l) {
		try {
			ZALBENO.Window self=(ZALBENO.Window)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			// GetPanel and GetImage both return an Image; the wrapper passes each result through
			// without checking which object it came from.
			UnityEngine.UI.Image ret=self.GetPanel(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetButton(IntPtr l) {
		try {
			ZALBENO.Window self=(ZALBENO.Window)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			// The getters from here through GetInputField share one shape: a name in slot 2 and a
			// typed component as the second return value.
			UnityEngine.UI.Button ret=self.GetButton(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetImage(IntPtr l) {
		try {
			ZALBENO.Window self=(ZALBENO.Window)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			UnityEngine.UI.Image ret=self.GetImage(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetText(IntPtr l) {
		try {
			ZALBENO.Window self=(ZALBENO.Window)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			// As with the other getters, a null component is forwarded as is, and the count stays
			// 2 whether or not something was found.
			UnityEngine.UI.Text ret=self.GetText(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetRawImage(IntPtr l) {
		try {
			ZALBENO.Window self=(ZALBENO.Window)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			UnityEngine.UI.RawImage ret=self.GetRawImage(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetSlider(IntPtr l) {
		try {
			ZALBENO.Window self=(ZALBENO.Window)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			// Slider, Scrollbar and Toggle follow the identical pattern; only the component type
			// passed to pushValue changes.
			UnityEngine.UI.Slider ret=self.GetSlider(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetScrollbar(IntPtr l) {
		try {
			ZALBENO.Window self=(ZALBENO.Window)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			UnityEngine.UI.Scrollbar ret=self.GetScrollbar(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetToggle(IntPtr l) {
		try {
			ZALBENO.Window self=(ZALBENO.Window)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			UnityEngine.UI.Toggle ret=self.GetToggle(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetInputField(IntPtr l) {
		try {
			ZALBENO.Window self=(ZALBENO.Window)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			// This is the last of the standard UI getters; the Y-prefixed getters below repeat the
			// pattern with their own component types.
			UnityEngine.UI.InputField ret=self.GetInputField(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int LoadWidget(IntPtr l) {
		try {
			ZALBENO.Window self=(ZALBENO.Window)checkSelf(l);
			System.String a1;
			// LoadWidget reads three slots in fixed order: a string in 2, an Int32 in 3 and a
			// GameObject in 4. A Lua number in slot 3 is converted by checkType, so
			// win:LoadWidget("name", 2, parent) passes 2.
			checkType(l,2,out a1);
			System.Int32 a2;
			checkType(l,3,out a2);
			UnityEngine.GameObject a3;
			checkType(l,4,out a3);
			// The GameObject that LoadWidget returns comes back as the second value, so Lua can
			// keep a reference to the widget.
			UnityEngine.GameObject ret=self.LoadWidget(a1,a2,a3);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int UpdateSkin(IntPtr l) {
		try {
			ZALBENO.Window self=(ZALBENO.Window)checkSelf(l);
			// UpdateSkin takes no arguments, and set_skin below does not call it, so a refresh
			// after a skin change has to be requested separately.
			self.UpdateSkin();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetYLabel(IntPtr l) {
		try {
			ZALBENO.Window self=(ZALBENO.Window)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			// GetYLabel and the Y getters after it use the same pushValue conversion as the
			// standard component types.
			UnityEngine.UI.YLabel ret=self.GetYLabel(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetYImage(IntPtr l) {
		try {
			ZALBENO.Window self=(ZALBENO.Window)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			UnityEngine.UI.YImage ret=self.GetYImage(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetYButton(IntPtr l) {
		try {
			ZALBENO.Window self=(ZALBENO.Window)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			UnityEngine.UI.YButton ret=self.GetYButton(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetYToggle(IntPtr l) {
		try {
			ZALBENO.Window self=(ZALBENO.Window)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			UnityEngine.UI.YToggle ret=self.GetYToggle(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetYInputField(IntPtr l) {
		try {
			ZALBENO.Window self=(ZALBENO.Window)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			UnityEngine.UI.YInputField ret=self.GetYInputField(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetYMovie(IntPtr l) {
		try {
			ZALBENO.Window self=(ZALBENO.Window)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			// This is the last component getter; each of them pushes exactly two values.
			UnityEngine.UI.YMovie ret=self.GetYMovie(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int ClearChildren(IntPtr l) {
		try {
			ZALBENO.Window self=(ZALBENO.Window)checkSelf(l);
			// ClearChildren has no arguments and no result, so only the flag comes back.
			self.ClearChildren();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_LayerStart(IntPtr l) {
		try {
			pushValue(l,true);
			// The number is fixed in this wrapper and not read from Window, so it can only be
			// changed here.
			pushValue(l,-1);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_LayerEnd(IntPtr l) {
		try {
			pushValue(l,true);
			// This is a literal like LayerStart and is not derived from the other layer constants,
			// so editing one leaves the others unchanged.
			pushValue(l,9);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_LayerCount(IntPtr l) {
		try {
			pushValue(l,true);
			// This is also a literal, with no check against LayerStart or LayerEnd.
			pushValue(l,11);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_HighHidePriority(IntPtr l) {
		try {
			pushValue(l,true);
			// This is the last static constant; like the three above, it needs no receiver in slot
			// 1.
			pushValue(l,19);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_m_IsFullScreen(IntPtr l) {
		try {
			ZALBENO.Window self=(ZALBENO.Window)checkSelf(l);
			pushValue(l,true);
			// Reads the field straight from the instance; set_m_IsFullScreen below writes it back
			// from a Lua boolean in slot 2.
			pushValue(l,self.m_IsFullScreen);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_m_IsFullScreen(IntPtr l) {
		try {
			ZALBENO.Window self=(ZALBENO.Window)checkSelf(l);
			System.Boolean v;
			// Converting to Boolean needs a Lua boolean in slot 2; other types throw and come back
			// through error.
			checkType(l,2,out v);
			self.m_IsFullScreen=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_m_Layer(IntPtr l) {
		try {
			ZALBENO.Window self=(ZALBENO.Window)checkSelf(l);
			pushValue(l,true);
			// Enums cross to Lua as their integer value, and set_m_Layer reads them back with
			// checkEnum, so scripts see and pass numbers, not names.
			pushEnum(l,(int)self.m_Layer);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_m_Layer(IntPtr l) {
		try {
			ZALBENO.Window self=(ZALBENO.Window)checkSelf(l);
			ZALBENO.WindowLayer v;
			// checkEnum converts the number in slot 2 to WindowLayer; m_Layer and the Layer
			// property below are bound separately, each with its own getter and setter.
			checkEnum(l,2,out v);
			self.m_Layer=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_skin(IntPtr l) {
		try {
			ZALBENO.Window self=(ZALBENO.Window)checkSelf(l);
			pushValue(l,true);
			// skin is pushed as the integer of its WindowSkin value, the same way as m_Layer.
			pushEnum(l,(int)self.skin);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_skin(IntPtr l) {
		try {
			ZALBENO.Window self=(ZALBENO.Window)checkSelf(l);
			ZALBENO.WindowSkin v;
			checkEnum(l,2,out v);
			self.skin=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get__Title(IntPtr l) {
		try {
			ZALBENO.Window self=(ZALBENO.Window)checkSelf(l);
			pushValue(l,true);
			// _Title and title are separate members with separate wrappers; this one reads and
			// writes _Title only.
			pushValue(l,self._Title);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set__Title(IntPtr l) {
		try {
			ZALBENO.Window self=(ZALBENO.Window)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self._Title=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_winCanvas(IntPtr l) {
		try {
			ZALBENO.Window self=(ZALBENO.Window)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.winCanvas);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_winCanvas(IntPtr l) {
		try {
			ZALBENO.Window self=(ZALBENO.Window)checkSelf(l);
			ZALBENO.IWinCanvas v;
			// winCanvas is typed as the IWinCanvas interface, so the value in slot 2 must convert
			// to an object implementing it.
			checkType(l,2,out v);
			self.winCanvas=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_Root(IntPtr l) {
		try {
			ZALBENO.Window self=(ZALBENO.Window)checkSelf(l);
			pushValue(l,true);
			// Root, RootUI and RootButton have getters only; reg passes null as their setter, so
			// no Lua assignment to them is bound.
			pushValue(l,self.Root);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_RootUI(IntPtr l) {
		try {
			ZALBENO.Window self=(ZALBENO.Window)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.RootUI);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_RootButton(IntPtr l) {
		try {
			ZALBENO.Window self=(ZALBENO.Window)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.RootButton);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_Layer(IntPtr l) {
		try {
			ZALBENO.Window self=(ZALBENO.Window)checkSelf(l);
			pushValue(l,true);
			// Layer is bound apart from m_Layer; any link between the two belongs to Window.
			pushEnum(l,(int)self.Layer);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_Layer(IntPtr l) {
		try {
			ZALBENO.Window self=(ZALBENO.Window)checkSelf(l);
			ZALBENO.WindowLayer v;
			checkEnum(l,2,out v);
			self.Layer=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_CloseButtonVisible(IntPtr l) {
		try {
			ZALBENO.Window self=(ZALBENO.Window)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.CloseButtonVisible);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_CloseButtonVisible(IntPtr l) {
		try {
			ZALBENO.Window self=(ZALBENO.Window)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.CloseButtonVisible=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_CloseButtonExist(IntPtr l) {
		try {
			ZALBENO.Window self=(ZALBENO.Window)checkSelf(l);
			pushValue(l,true);
			// CloseButtonExist is read-only from Lua, while CloseButtonVisible above also has a
			// setter.
			pushValue(l,self.CloseButtonExist);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_Name(IntPtr l) {
		try {
			ZALBENO.Window self=(ZALBENO.Window)checkSelf(l);
			pushValue(l,true);
			// Name is read-only; no set_Name wrapper exists.
			pushValue(l,self.Name);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_Visible(IntPtr l) {
		try {
			ZALBENO.Window self=(ZALBENO.Window)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.Visible);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_Visible(IntPtr l) {
		try {
			ZALBENO.Window self=(ZALBENO.Window)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			// Visible is assigned directly; any effect of showing or hiding comes from Window, not
			// from this wrapper.
			self.Visible=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_title(IntPtr l) {
		try {
			ZALBENO.Window self=(ZALBENO.Window)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.title);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_title(IntPtr l) {
		try {
			ZALBENO.Window self=(ZALBENO.Window)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.title=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_openSound(IntPtr l) {
		try {
			ZALBENO.Window self=(ZALBENO.Window)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.openSound);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_openSound(IntPtr l) {
		try {
			ZALBENO.Window self=(ZALBENO.Window)checkSelf(l);
			UYBase.ResID v;
			// ResID is read with checkValueType rather than checkType, the SLua conversion for
			// value types.
			checkValueType(l,2,out v);
			self.openSound=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_closeSound(IntPtr l) {
		try {
			ZALBENO.Window self=(ZALBENO.Window)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.closeSound);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_closeSound(IntPtr l) {
		try {
			ZALBENO.Window self=(ZALBENO.Window)checkSelf(l);
			UYBase.ResID v;
			// This uses the same conversion as openSound; both sound members are ResID values.
			checkValueType(l,2,out v);
			self.closeSound=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Call reg during Lua state setup, before any script touches ZALBENO.Window. It fills the type
	/// table and then seals it with its metatable.
	/// </summary>
	static public void reg(IntPtr l) {
		// getTypeTable must come first: it leaves the ZALBENO.Window table on the stack, and each
		// addMember below writes into that table.
		getTypeTable(l,"ZALBENO.Window");
		// Methods are registered by delegate alone, so SLua takes the Lua-side name from the
		// method name; renaming a wrapper renames the Lua function.
		addMember(l,Init);
		addMember(l,SetClickCheckHandler);
		addMember(l,TryGetCloseButton);
		addMember(l,GetScrollListLoop);
		addMember(l,AddChild);
		addMember(l,TryGetChild);
		addMember(l,GetChild);
		addMember(l,SetChildText);
		addMember(l,GetPanel);
		addMember(l,GetButton);
		addMember(l,GetImage);
		addMember(l,GetText);
		addMember(l,GetRawImage);
		addMember(l,GetSlider);
		addMember(l,GetScrollbar);
		addMember(l,GetToggle);
		addMember(l,GetInputField);
		addMember(l,LoadWidget);
		addMember(l,UpdateSkin);
		addMember(l,GetYLabel);
		addMember(l,GetYImage);
		addMember(l,GetYButton);
		addMember(l,GetYToggle);
		addMember(l,GetYInputField);
		addMember(l,GetYMovie);
		addMember(l,ClearChildren);
		// The final false registers the constant on the type table rather than per instance, which
		// fits a getter that never reads self; the null setter keeps it read-only.
		addMember(l,"LayerStart",get_LayerStart,null,false);
		addMember(l,"LayerEnd",get_LayerEnd,null,false);
		addMember(l,"LayerCount",get_LayerCount,null,false);
		addMember(l,"HighHidePriority",get_HighHidePriority,null,false);
		// Instance properties pass true; a non-null setter makes the member writable from Lua, and
		// a null one leaves it read-only.
		addMember(l,"m_IsFullScreen",get_m_IsFullScreen,set_m_IsFullScreen,true);
		addMember(l,"m_Layer",get_m_Layer,set_m_Layer,true);
		addMember(l,"skin",get_skin,set_skin,true);
		addMember(l,"_Title",get__Title,set__Title,true);
		addMember(l,"winCanvas",get_winCanvas,set_winCanvas,true);
		addMember(l,"Root",get_Root,null,true);
		addMember(l,"RootUI",get_RootUI,null,true);
		addMember(l,"RootButton",get_RootButton,null,true);
		addMember(l,"Layer",get_Layer,set_Layer,true);
		addMember(l,"CloseButtonVisible",get_CloseButtonVisible,set_CloseButtonVisible,true);
		addMember(l,"CloseButtonExist",get_CloseButtonExist,null,true);
		addMember(l,"Name",get_Name,null,true);
		addMember(l,"Visible",get_Visible,set_Visible,true);
		addMember(l,"title",get_title,set_title,true);
		addMember(l,"openSound",get_openSound,set_openSound,true);
		addMember(l,"closeSound",get_closeSound,set_closeSound,true);
		// createTypeMetatable closes the table. The null is passed in the constructor position,
		// and naming MonoBehaviour as parent lets lookups of members not added above continue to
		// the MonoBehaviour type table.
		createTypeMetatable(l,null, typeof(ZALBENO.Window),typeof(MonoBehaviour));
	}
}
