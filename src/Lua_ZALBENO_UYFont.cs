/*
 * Exposes ZALBENO.UYFont to Lua through SLua. It offers read-only constants for font styles, six
 * integer sizes, text anchors and wrap modes, plus three instance properties with getters and
 * setters and a static defaultFont getter. Each callback runs in a try/catch and passes any
 * exception to error, whose return value becomes the callback's result. reg joins them up: it
 * opens the "ZALBENO.UYFont" type table, adds each accessor under its Lua name, then builds the
 * metatable for typeof(UYFont).
 */
using System;
using LuaInterface;
using SLua;
using UnityEngine;
using ZALBENO;
/// <summary>
/// Binds ZALBENO.UYFont for SLua. Each accessor returns its count of Lua values, and on success
/// the first value is always true, a status flag placed ahead of any payload.
/// </summary>
public class Lua_ZALBENO_UYFont : LuaObject {
	public Lua_ZALBENO_UYFont():base() {}
	/// <summary>
	/// The attribute marks this static method as a native Lua callback, which ahead-of-time
	/// platforms need. l is the raw Lua state pointer, and this constant getter reads no arguments
	/// from it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_StyleNormal(IntPtr l) {
		try {
			pushValue(l,true);
			// pushEnum takes the enum cast to int, so Lua gets FontStyle.Normal as its underlying
			// number. Comparing it with the style getter's result works because both go through
			// the same int cast.
			pushEnum(l,(int)FontStyle.Normal);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_StyleBold(IntPtr l) {
		try {
			pushValue(l,true);
			pushEnum(l,(int)FontStyle.Bold);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_StyleItalic(IntPtr l) {
		try {
			pushValue(l,true);
			pushEnum(l,(int)FontStyle.Italic);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_StyleBoldAndItalic(IntPtr l) {
		try {
			pushValue(l,true);
			pushEnum(l,(int)FontStyle.BoldAndItalic);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_SizeLittle(IntPtr l) {
		// The size constants are plain integer literals, not enums. They rise 14, 16, 18, 20, 22,
		// then 26, so the step to SizeTitle is 4 where the others are 2.
		try {
			pushValue(l,true);
			pushValue(l,14);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_SizeSmall(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,16);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_SizeNormal(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,18);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_SizeBig(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,20);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_SizeLarge(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,22);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_SizeTitle(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,26);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_UpperLeft(IntPtr l) {
		// The nine anchor getters push UnityEngine.TextAnchor values as ints, in the same way as
		// the style constants.
		try {
			pushValue(l,true);
			pushEnum(l,(int)TextAnchor.UpperLeft);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_UpperRight(IntPtr l) {
		try {
			pushValue(l,true);
			pushEnum(l,(int)TextAnchor.UpperRight);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_UpperCenter(IntPtr l) {
		try {
			pushValue(l,true);
			pushEnum(l,(int)TextAnchor.UpperCenter);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_MiddleLeft(IntPtr l) {
		try {
			pushValue(l,true);
			pushEnum(l,(int)TextAnchor.MiddleLeft);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_MiddleRight(IntPtr l) {
		try {
			pushValue(l,true);
			pushEnum(l,(int)TextAnchor.MiddleRight);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_MiddleCenter(IntPtr l) {
		try {
			pushValue(l,true);
			pushEnum(l,(int)TextAnchor.MiddleCenter);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_LowerLeft(IntPtr l) {
		try {
			pushValue(l,true);
			pushEnum(l,(int)TextAnchor.LowerLeft);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_LowerRight(IntPtr l) {
		try {
			pushValue(l,true);
			pushEnum(l,(int)TextAnchor.LowerRight);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_LowerCenter(IntPtr l) {
		try {
			pushValue(l,true);
			pushEnum(l,(int)TextAnchor.LowerCenter);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_HorzWrap(IntPtr l) {
		// These four getters push HorizontalWrapMode and VerticalWrapMode values. Both enums have
		// a member named Overflow, so HorzOverflow and VertOverflow are separate names for values
		// from different types.
		try {
			pushValue(l,true);
			pushEnum(l,(int)HorizontalWrapMode.Wrap);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_HorzOverflow(IntPtr l) {
		try {
			pushValue(l,true);
			pushEnum(l,(int)HorizontalWrapMode.Overflow);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_VertTruncate(IntPtr l) {
		try {
			pushValue(l,true);
			pushEnum(l,(int)VerticalWrapMode.Truncate);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_VertOverflow(IntPtr l) {
		try {
			pushValue(l,true);
			pushEnum(l,(int)VerticalWrapMode.Overflow);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_size(IntPtr l) {
		try {
			// checkSelf reads the receiver from stack slot 1. A wrong type fails the cast. A null
			// passes the cast but throws NullReferenceException at self.size. In both cases the
			// catch sends the exception to error.
			UYFont self=(UYFont)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.size);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_size(IntPtr l) {
		try {
			UYFont self=(UYFont)checkSelf(l);
			int v;
			// Argument 2 holds the new value, because slot 1 is the receiver. A non-integer value
			// makes checkType fail before size is changed.
			checkType(l,2,out v);
			self.size=v;
			pushValue(l,true);
			// The count is 1 because a setter pushes only the status flag and has no payload to
			// return.
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_color(IntPtr l) {
		try {
			UYFont self=(UYFont)checkSelf(l);
			pushValue(l,true);
			// The Color goes out through pushValue's overload for UnityEngine.Color.
			pushValue(l,self.color);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_color(IntPtr l) {
		try {
			UYFont self=(UYFont)checkSelf(l);
			Color v;
			// The Color is read from argument 2 before self.color is written. A bad argument
			// therefore leaves the old color in place.
			checkType(l,2,out v);
			self.color=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_style(IntPtr l) {
		try {
			UYFont self=(UYFont)checkSelf(l);
			pushValue(l,true);
			// style goes out as an int, like the Style constants, so it can be compared directly
			// with StyleBold and the others.
			pushEnum(l,(int)self.style);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_style(IntPtr l) {
		try {
			UYFont self=(UYFont)checkSelf(l);
			FontStyle v;
			// checkEnum turns the Lua value at argument 2 into a FontStyle. The property is
			// assigned only after this read succeeds.
			checkEnum(l,2,out v);
			self.style=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_defaultFont(IntPtr l) {
		try {
			pushValue(l,true);
			// defaultFont is read from the static member and not through checkSelf, so this getter
			// works without a UYFont receiver.
			pushValue(l,UYFont.defaultFont);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		// getTypeTable has to run first: each addMember call below adds its entry to the table it
		// opens.
		getTypeTable(l,"ZALBENO.UYFont");
		// A null setter makes the member read-only from Lua. The final false, set against true for
		// the three checkSelf-based properties, marks members that need no instance.
		addMember(l,"StyleNormal",get_StyleNormal,null,false);
		addMember(l,"StyleBold",get_StyleBold,null,false);
		addMember(l,"StyleItalic",get_StyleItalic,null,false);
		addMember(l,"StyleBoldAndItalic",get_StyleBoldAndItalic,null,false);
		addMember(l,"SizeLittle",get_SizeLittle,null,false);
		addMember(l,"SizeSmall",get_SizeSmall,null,false);
		addMember(l,"SizeNormal",get_SizeNormal,null,false);
		addMember(l,"SizeBig",get_SizeBig,null,false);
		addMember(l,"SizeLarge",get_SizeLarge,null,false);
		addMember(l,"SizeTitle",get_SizeTitle,null,false);
		addMember(l,"UpperLeft",get_UpperLeft,null,false);
		addMember(l,"UpperRight",get_UpperRight,null,false);
		addMember(l,"UpperCenter",get_UpperCenter,null,false);
		addMember(l,"MiddleLeft",get_MiddleLeft,null,false);
		addMember(l,"MiddleRight",get_MiddleRight,null,false);
		addMember(l,"MiddleCenter",get_MiddleCenter,null,false);
		addMember(l,"LowerLeft",get_LowerLeft,null,false);
		addMember(l,"LowerRight",get_LowerRight,null,false);
		addMember(l,"LowerCenter",get_LowerCenter,null,false);
		addMember(l,"HorzWrap",get_HorzWrap,null,false);
		addMember(l,"HorzOverflow",get_HorzOverflow,null,false);
		addMember(l,"VertTruncate",get_VertTruncate,null,false);
		addMember(l,"VertOverflow",get_VertOverflow,null,false);
		// Instance members have both a getter and a setter and pass true. Their callbacks expect
		// the object in stack slot 1.
		addMember(l,"size",get_size,set_size,true);
		addMember(l,"color",get_color,set_color,true);
		addMember(l,"style",get_style,set_style,true);
		addMember(l,"defaultFont",get_defaultFont,null,false);
		// Runs after every addMember call so the metatable is built from the complete member list
		// for typeof(UYFont).
		createTypeMetatable(l,null, typeof(UYFont));
	}
}
