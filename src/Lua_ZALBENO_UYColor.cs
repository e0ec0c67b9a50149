/*
 * Binds ZALBENO.UYColor for Lua: eight static conversion functions and seventeen read-only color
 * properties. Every callback follows one pattern. It reads each argument from a fixed stack
 * position with checkType, calls the static UYColor member, then pushes true and the result and
 * returns 2, so Lua receives both values. None of these functions checks how many arguments it
 * got. A missing or wrong-typed argument therefore shows up as an exception from checkType, which
 * the catch turns into an error return. reg must run before Lua code can reach any member; it
 * fills the type table and then creates its metatable.
 */
using System;
using UnityEngine;
using LuaInterface;
using SLua;
using ZALBENO;
/// <summary>
/// Exposes ZALBENO.UYColor to Lua. It has static helpers that convert quality values and names
/// into colors, plus a set of read-only named color properties.
/// </summary>
public class Lua_ZALBENO_UYColor : LuaObject {
	public Lua_ZALBENO_UYColor() {
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		// Takes no Lua arguments and returns the flag followed by a new UYColor instance.
		try {
			UYColor o;
			o=new UYColor();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int NewColor_s(IntPtr l) {
		try {
				// The four floats are read from positions 1 to 4 in order and passed to NewColor
				// as they are. For example, a Lua call with (1, 0.5, 0, 1) gives a1=1, a2=0.5,
				// a3=0 and a4=1.
				System.Single a1;
				checkType(l,1,out a1);
				System.Single a2;
				checkType(l,2,out a2);
				System.Single a3;
				checkType(l,3,out a3);
				System.Single a4;
				checkType(l,4,out a4);
				UnityEngine.Color ret=UYColor.NewColor(a1,a2,a3,a4);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Quality2Color_s(IntPtr l) {
		try {
				// checkType converts the Lua number to Int32. The quality is passed on without any
				// range check here, so any limits on its value are enforced inside UYColor.
				System.Int32 a1;
				checkType(l,1,out a1);
				UnityEngine.Color ret=UYColor.Quality2Color(a1);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Quality2ColorName_s(IntPtr l) {
		try {
				// Same input as Quality2Color, but the result reaches Lua as a string instead of a
				// Color.
				System.Int32 a1;
				checkType(l,1,out a1);
				System.String ret=UYColor.Quality2ColorName(a1);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Quality2Color16_s(IntPtr l) {
		try {
				// Also returns a string for the given quality, pushed after the flag like every
				// other result.
				System.Int32 a1;
				checkType(l,1,out a1);
				System.String ret=UYColor.Quality2Color16(a1);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetColorByName_s(IntPtr l) {
		try {
				// A non-string first argument makes checkType throw; the catch turns that into an
				// error return instead of a false flag.
				System.String a1;
				checkType(l,1,out a1);
				UnityEngine.Color ret=UYColor.GetColorByName(a1);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int NpcType2Quality_s(IntPtr l) {
		try {
				// Returns an Int32, the same type the Quality2* functions accept. Lua can
				// therefore pass the result straight into one of them.
				System.Int32 a1;
				checkType(l,1,out a1);
				System.Int32 ret=UYColor.NpcType2Quality(a1);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int NpcID2Quality_s(IntPtr l) {
		try {
				// Same shape as NpcType2Quality: one Int32 in and one Int32 out.
				System.Int32 a1;
				checkType(l,1,out a1);
				System.Int32 ret=UYColor.NpcID2Quality(a1);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Npc2Quality_s(IntPtr l) {
		try {
				// Both integers are required and are read from positions 1 and 2 in that order.
				// Swapping them in Lua swaps the arguments to Npc2Quality.
				System.Int32 a1;
				checkType(l,1,out a1);
				System.Int32 a2;
				checkType(l,2,out a2);
				System.Int32 ret=UYColor.Npc2Quality(a1,a2);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_Zero(IntPtr l) {
		try {
			// Color getters read no arguments; they push only the flag and the static value. None
			// of these properties has a setter.
			pushValue(l,true);
			pushValue(l,UYColor.Zero);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_Pressed(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,UYColor.Pressed);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_Disabled(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,UYColor.Disabled);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_White(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,UYColor.White);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_Green(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,UYColor.Green);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_Blue(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,UYColor.Blue);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_Purple(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,UYColor.Purple);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_Orange(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,UYColor.Orange);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_Red(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,UYColor.Red);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_Yellowish(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,UYColor.Yellowish);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_Golden(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,UYColor.Golden);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_Gray(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,UYColor.Gray);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_Brown_Light(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,UYColor.Brown_Light);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_Brown_Deep(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,UYColor.Brown_Deep);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_TextWhite(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,UYColor.TextWhite);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_Khaki(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,UYColor.Khaki);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_ReddishOrange(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,UYColor.ReddishOrange);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Functions are added by delegate alone. Each color property is added with a getter, a null
	/// setter and false, so Lua can read the seventeen colors but has no setter to assign them.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable (l,"ZALBENO.UYColor");
		addMember(l,NewColor_s);
		addMember(l,Quality2Color_s);
		addMember(l,Quality2ColorName_s);
		addMember(l,Quality2Color16_s);
		addMember(l,GetColorByName_s);
		addMember(l,NpcType2Quality_s);
		addMember(l,NpcID2Quality_s);
		addMember(l,Npc2Quality_s);
		addMember(l,"Zero",get_Zero,null,false);
		addMember(l,"Pressed",get_Pressed,null,false);
		addMember(l,"Disabled",get_Disabled,null,false);
		addMember(l,"White",get_White,null,false);
		addMember(l,"Green",get_Green,null,false);
		addMember(l,"Blue",get_Blue,null,false);
		addMember(l,"Purple",get_Purple,null,false);
		addMember(l,"Orange",get_Orange,null,false);
		addMember(l,"Red",get_Red,null,false);
		addMember(l,"Yellowish",get_Yellowish,null,false);
		addMember(l,"Golden",get_Golden,null,false);
		addMember(l,"Gray",get_Gray,null,false);
		addMember(l,"Brown_Light",get_Brown_Light,null,false);
		addMember(l,"Brown_Deep",get_Brown_Deep,null,false);
		addMember(l,"TextWhite",get_TextWhite,null,false);
		addMember(l,"Khaki",get_Khaki,null,false);
		addMember(l,"ReddishOrange",get_ReddishOrange,null,false);
		// Links constructor and the UYColor type to the table that the addMember calls above
		// filled.
		createTypeMetatable(l,constructor, typeof(UYColor));
	}
}
