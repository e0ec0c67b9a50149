/*
 * Bridges BrivaBex.MathUtil's static functions and static fields into an SLua type table so Lua
 * scripts can call them. reg builds that table by adding each entry point, getter and setter, then
 * finishes it with createTypeMetatable. Each entry point reads its arguments from the Lua stack by
 * position with checkType, forwards them to the matching MathUtil member and pushes the outcome
 * back, returning how many values it left for Lua. Overloaded members are resolved at call time by
 * testing argument types with matchType in a fixed order, so the first branch that matches wins.
 * Setters write straight into MathUtil's static fields, so a value set from Lua is seen by every
 * later reader of that field, in C# or Lua.
 */
using UnityEngine;

/// <summary>
/// Exposes BrivaBex.MathUtil's static helpers, constants and separator fields to Lua. Every entry
/// point returns a leading success flag followed by the result, or a failure flag followed by a
/// message.
/// </summary>
public class Lua_BrivaBex_MathUtil : SLua.LuaObject
{
	/// <summary>
	/// Runs when a script constructs a MathUtil instance. It reads nothing from the stack, so any
	/// arguments given are ignored. The attribute marks the static method as a callback that native
	/// Lua code calls through the LuaCSFunction delegate type.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l)
	{
		try
		{
			BrivaBex.MathUtil o;
			o=new BrivaBex.MathUtil();
			pushValue(l,true);
			pushValue(l,o);
			// The returned count tells Lua how many stack values are results; here it is two, the
			// flag and the new object.
			return 2;
		}
		catch(System.Exception e)
		{
			// Any exception raised in the try block, whether from checkType or from the call it
			// guards, is handed to error, and error's return value becomes this function's result
			// count.
			return error(l,e);
		}
	}
	/// <summary>
	/// Takes one float from stack slot 1, the first argument, since Lua stack indices start at 1.
	/// Extra arguments are never read.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int IsZero_s(System.IntPtr l)
	{
		try
		{
			float a1;
			checkType(l,1,out a1);
			var ret=BrivaBex.MathUtil.IsZero(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	/// <summary>
	/// Reads a Quaternion from the first argument and passes MathUtil's result back unchanged. This
	/// layer puts no limit on which quaternion is accepted.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int IsDirValid_s(System.IntPtr l)
	{
		try
		{
			UnityEngine.Quaternion a1;
			checkType(l,1,out a1);
			var ret=BrivaBex.MathUtil.IsDirValid(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	/// <summary>
	/// Returns the vector itself rather than a result of Round, because Round receives its argument
	/// by ref and the call's own result, if any, is not kept.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int Round_s(System.IntPtr l)
	{
		try
		{
			UnityEngine.Vector3 a1;
			checkType(l,1,out a1);
			// Vector3 is a struct, so the ref argument is this local copy. The Lua argument is
			// left as it was, and callers must use the value pushed below to see the rounding.
			BrivaBex.MathUtil.Round(ref a1);
			pushValue(l,true);
			pushValue(l,a1);
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	/// <summary>
	/// Whatever checkType yields for slot 1 is handed to ParseVector2 as is; this layer adds no
	/// validation of the text.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int ParseVector2_s(System.IntPtr l)
	{
		try
		{
			System.String a1;
			checkType(l,1,out a1);
			var ret=BrivaBex.MathUtil.ParseVector2(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	/// <summary>
	/// Same pattern as ParseVector2_s with a Vector3 result. Any exception thrown inside
	/// ParseVector3 reaches the catch block instead of producing a value here.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int ParseVector3_s(System.IntPtr l)
	{
		try
		{
			System.String a1;
			checkType(l,1,out a1);
			var ret=BrivaBex.MathUtil.ParseVector3(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	/// <summary>
	/// Forwards one string to ParsePosition and pushes its result; nothing after the first argument
	/// is read.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int ParsePosition_s(System.IntPtr l)
	{
		try
		{
			System.String a1;
			checkType(l,1,out a1);
			var ret=BrivaBex.MathUtil.ParsePosition(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	/// <summary>
	/// Needs two arguments: the string in slot 1 and a Vector3 in slot 2. The vector is a struct
	/// passed by value, so only the returned value reaches Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int TryParsePosition_s(System.IntPtr l)
	{
		try
		{
			System.String a1;
			checkType(l,1,out a1);
			UnityEngine.Vector3 a2;
			checkType(l,2,out a2);
			var ret=BrivaBex.MathUtil.TryParsePosition(a1,a2);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	/// <summary>
	/// Reads one string and pushes the Quaternion ParseQuaternion returns; any exception from the
	/// parse is reported through the catch block.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int ParseQuaternion_s(System.IntPtr l)
	{
		try
		{
			System.String a1;
			checkType(l,1,out a1);
			var ret=BrivaBex.MathUtil.ParseQuaternion(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	/// <summary>
	/// Forwards the string in slot 1 to ParseResID and pushes whatever it returns.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int ParseResID_s(System.IntPtr l)
	{
		try
		{
			System.String a1;
			checkType(l,1,out a1);
			var ret=BrivaBex.MathUtil.ParseResID(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	/// <summary>
	/// Forwards the string to ParseResIDList; pushValue converts the returned collection, whatever
	/// its type, into its Lua form.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int ParseResIDList_s(System.IntPtr l)
	{
		try
		{
			System.String a1;
			checkType(l,1,out a1);
			var ret=BrivaBex.MathUtil.ParseResIDList(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	/// <summary>
	/// Reads a Quaternion from slot 1 and pushes IsZeroQuaternion's answer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int IsZeroQuaternion_s(System.IntPtr l)
	{
		try
		{
			UnityEngine.Quaternion a1;
			checkType(l,1,out a1);
			var ret=BrivaBex.MathUtil.IsZeroQuaternion(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	/// <summary>
	/// Reads a Vector3 from slot 1 and an Int32 from slot 2 and forwards them in that order; both
	/// slots are read, so a call with only the vector still tries to convert slot 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int Vec3ToCfgStr_s(System.IntPtr l)
	{
		try
		{
			UnityEngine.Vector3 a1;
			checkType(l,1,out a1);
			System.Int32 a2;
			checkType(l,2,out a2);
			var ret=BrivaBex.MathUtil.Vec3ToCfgStr(a1,a2);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	/// <summary>
	/// Same two-slot pattern as Vec3ToCfgStr_s, with a Vector2 in slot 1 and an Int32 in slot 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int Vec2ToCfgStr_s(System.IntPtr l)
	{
		try
		{
			UnityEngine.Vector2 a1;
			checkType(l,1,out a1);
			System.Int32 a2;
			checkType(l,2,out a2);
			var ret=BrivaBex.MathUtil.Vec2ToCfgStr(a1,a2);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	/// <summary>
	/// Same two-slot pattern, with a Quaternion in slot 1 and an Int32 in slot 2, forwarded to
	/// QuaternionToCfgStr.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int QuaternionToCfgStr_s(System.IntPtr l)
	{
		try
		{
			UnityEngine.Quaternion a1;
			checkType(l,1,out a1);
			System.Int32 a2;
			checkType(l,2,out a2);
			var ret=BrivaBex.MathUtil.QuaternionToCfgStr(a1,a2);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	/// <summary>
	/// Reads a float and an Int32 and forwards both to Float2CfgStr in slot order.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int Float2CfgStr_s(System.IntPtr l)
	{
		try
		{
			System.Single a1;
			checkType(l,1,out a1);
			System.Int32 a2;
			checkType(l,2,out a2);
			var ret=BrivaBex.MathUtil.Float2CfgStr(a1,a2);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	/// <summary>
	/// Reads one Color and pushes the string Color2CfgStr builds from it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int Color2CfgStr_s(System.IntPtr l)
	{
		try
		{
			UnityEngine.Color a1;
			checkType(l,1,out a1);
			var ret=BrivaBex.MathUtil.Color2CfgStr(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	/// <summary>
	/// Reads one string and pushes ParseBool's result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int ParseBool_s(System.IntPtr l)
	{
		try
		{
			System.String a1;
			checkType(l,1,out a1);
			var ret=BrivaBex.MathUtil.ParseBool(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	/// <summary>
	/// Both arguments are required by position: the string in slot 1 and the Boolean in slot 2 are
	/// read every time, so a call with only the string still tries to read slot 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int ParseBoolWithDef_s(System.IntPtr l)
	{
		try
		{
			System.String a1;
			checkType(l,1,out a1);
			System.Boolean a2;
			checkType(l,2,out a2);
			var ret=BrivaBex.MathUtil.ParseBoolWithDef(a1,a2);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	/// <summary>
	/// Reads one string and pushes ParseByte's result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int ParseByte_s(System.IntPtr l)
	{
		try
		{
			System.String a1;
			checkType(l,1,out a1);
			var ret=BrivaBex.MathUtil.ParseByte(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	/// <summary>
	/// Reads one string and pushes ParseInt's result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int ParseInt_s(System.IntPtr l)
	{
		try
		{
			System.String a1;
			checkType(l,1,out a1);
			var ret=BrivaBex.MathUtil.ParseInt(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	/// <summary>
	/// Reads the string from slot 1 and the Int32 from slot 2 and forwards both in that order to
	/// ParseIntWithDef.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int ParseIntWithDef_s(System.IntPtr l)
	{
		try
		{
			System.String a1;
			checkType(l,1,out a1);
			System.Int32 a2;
			checkType(l,2,out a2);
			var ret=BrivaBex.MathUtil.ParseIntWithDef(a1,a2);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	/// <summary>
	/// The Boolean in slot 2 is forwarded unchanged; what it changes is decided inside ParseInts.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int ParseInts_s(System.IntPtr l)
	{
		try
		{
			System.String a1;
			checkType(l,1,out a1);
			System.Boolean a2;
			checkType(l,2,out a2);
			var ret=BrivaBex.MathUtil.ParseInts(a1,a2);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	/// <summary>
	/// Reads one string and pushes ParseUint's result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int ParseUint_s(System.IntPtr l)
	{
		try
		{
			System.String a1;
			checkType(l,1,out a1);
			var ret=BrivaBex.MathUtil.ParseUint(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	/// <summary>
	/// Same two-slot pattern as ParseInts_s: string first, then a Boolean forwarded unchanged to
	/// ParseUints.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int ParseUints_s(System.IntPtr l)
	{
		try
		{
			System.String a1;
			checkType(l,1,out a1);
			System.Boolean a2;
			checkType(l,2,out a2);
			var ret=BrivaBex.MathUtil.ParseUints(a1,a2);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	/// <summary>
	/// Reads one string and pushes ParseULong's result as converted by pushValue.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int ParseULong_s(System.IntPtr l)
	{
		try
		{
			System.String a1;
			checkType(l,1,out a1);
			var ret=BrivaBex.MathUtil.ParseULong(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	/// <summary>
	/// Reads one string and pushes ParseLong's result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int ParseLong_s(System.IntPtr l)
	{
		try
		{
			System.String a1;
			checkType(l,1,out a1);
			var ret=BrivaBex.MathUtil.ParseLong(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	/// <summary>
	/// Reads one string and pushes ParseFloat's result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int ParseFloat_s(System.IntPtr l)
	{
		try
		{
			System.String a1;
			checkType(l,1,out a1);
			var ret=BrivaBex.MathUtil.ParseFloat(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	/// <summary>
	/// Reads one string and pushes the collection ParseFloats returns.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int ParseFloats_s(System.IntPtr l)
	{
		try
		{
			System.String a1;
			checkType(l,1,out a1);
			var ret=BrivaBex.MathUtil.ParseFloats(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	/// <summary>
	/// Reads one string and pushes ParseHex's result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int ParseHex_s(System.IntPtr l)
	{
		try
		{
			System.String a1;
			checkType(l,1,out a1);
			var ret=BrivaBex.MathUtil.ParseHex(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	/// <summary>
	/// Reads one string and pushes the collection ParseHexs returns.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int ParseHexs_s(System.IntPtr l)
	{
		try
		{
			System.String a1;
			checkType(l,1,out a1);
			var ret=BrivaBex.MathUtil.ParseHexs(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	/// <summary>
	/// Picks the overload from the type of the first argument. UInt32 is tried before String, so a
	/// value that matchType accepts as both goes to the numeric overload.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int ParseColor_s(System.IntPtr l)
	{
		try
		{
			// lua_gettop gives the number of values on the stack, which here is the argument
			// count; matchType receives it together with the starting slot 1 and the expected
			// types.
			int argc = LuaInterface.LuaDLL.lua_gettop(l);
			if(matchType(l,argc,1,typeof(System.UInt32)))
			{
				System.UInt32 a1;
				checkType(l,1,out a1);
				var ret=BrivaBex.MathUtil.ParseColor(a1);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(matchType(l,argc,1,typeof(System.String)))
			{
				System.String a1;
				checkType(l,1,out a1);
				var ret=BrivaBex.MathUtil.ParseColor(a1);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			// Reached only when neither branch matched, and then no ParseColor overload runs.
			pushValue(l,false);
			LuaInterface.LuaDLL.lua_pushstring(l,"No matched override function to call");
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	/// <summary>
	/// Reads one Color and pushes the text Color2HexStr returns.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int Color2HexStr_s(System.IntPtr l)
	{
		try
		{
			UnityEngine.Color a1;
			checkType(l,1,out a1);
			var ret=BrivaBex.MathUtil.Color2HexStr(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	/// <summary>
	/// Slot 1 must convert to a Color array; checkType builds that array from the Lua value before
	/// Colors2HexStr is called.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int Colors2HexStr_s(System.IntPtr l)
	{
		try
		{
			UnityEngine.Color[] a1;
			checkType(l,1,out a1);
			var ret=BrivaBex.MathUtil.Colors2HexStr(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	/// <summary>
	/// Reads one string and pushes the collection ParseColors returns.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int ParseColors_s(System.IntPtr l)
	{
		try
		{
			System.String a1;
			checkType(l,1,out a1);
			var ret=BrivaBex.MathUtil.ParseColors(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	/// <summary>
	/// Seven overloads are tried in a fixed order: Single, Double, Vector3, UInt32, Int64, Int32,
	/// UInt64. Both arguments must match the same type for a branch to run, and the first match
	/// wins, so moving a branch changes which overload a given pair of Lua values reaches.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int Max_s(System.IntPtr l)
	{
		try
		{
			int argc = LuaInterface.LuaDLL.lua_gettop(l);
			// For two Lua numbers, if matchType accepts them as Single this branch runs before any
			// integer branch, and the float Max decides the result.
			if(matchType(l,argc,1,typeof(System.Single),typeof(System.Single)))
			{
				System.Single a1;
				checkType(l,1,out a1);
				System.Single a2;
				checkType(l,2,out a2);
				var ret=BrivaBex.MathUtil.Max(a1,a2);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(matchType(l,argc,1,typeof(System.Double),typeof(System.Double)))
			{
				System.Double a1;
				checkType(l,1,out a1);
				System.Double a2;
				checkType(l,2,out a2);
				var ret=BrivaBex.MathUtil.Max(a1,a2);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(matchType(l,argc,1,typeof(UnityEngine.Vector3),typeof(UnityEngine.Vector3)))
			{
				UnityEngine.Vector3 a1;
				checkType(l,1,out a1);
				UnityEngine.Vector3 a2;
				checkType(l,2,out a2);
				var ret=BrivaBex.MathUtil.Max(a1,a2);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(matchType(l,argc,1,typeof(System.UInt32),typeof(System.UInt32)))
			{
				System.UInt32 a1;
				checkType(l,1,out a1);
				System.UInt32 a2;
				checkType(l,2,out a2);
				var ret=BrivaBex.MathUtil.Max(a1,a2);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(matchType(l,argc,1,typeof(System.Int64),typeof(System.Int64)))
			{
				System.Int64 a1;
				checkType(l,1,out a1);
				System.Int64 a2;
				checkType(l,2,out a2);
				var ret=BrivaBex.MathUtil.Max(a1,a2);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(matchType(l,argc,1,typeof(System.Int32),typeof(System.Int32)))
			{
				System.Int32 a1;
				checkType(l,1,out a1);
				System.Int32 a2;
				checkType(l,2,out a2);
				var ret=BrivaBex.MathUtil.Max(a1,a2);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(matchType(l,argc,1,typeof(System.UInt64),typeof(System.UInt64)))
			{
				System.UInt64 a1;
				checkType(l,1,out a1);
				System.UInt64 a2;
				checkType(l,2,out a2);
				var ret=BrivaBex.MathUtil.Max(a1,a2);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			// Only argument lists that match none of the seven type pairs end here, and no Max
			// overload is called.
			pushValue(l,false);
			LuaInterface.LuaDLL.lua_pushstring(l,"No matched override function to call");
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	/// <summary>
	/// Uses the same seven type pairs in the same order as Max_s, so the same pair of Lua values
	/// reaches the same numeric overload of Min as it would of Max.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int Min_s(System.IntPtr l)
	{
		try
		{
			int argc = LuaInterface.LuaDLL.lua_gettop(l);
			if(matchType(l,argc,1,typeof(System.Single),typeof(System.Single)))
			{
				System.Single a1;
				checkType(l,1,out a1);
				System.Single a2;
				checkType(l,2,out a2);
				var ret=BrivaBex.MathUtil.Min(a1,a2);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(matchType(l,argc,1,typeof(System.Double),typeof(System.Double)))
			{
				System.Double a1;
				checkType(l,1,out a1);
				System.Double a2;
				checkType(l,2,out a2);
				var ret=BrivaBex.MathUtil.Min(a1,a2);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(matchType(l,argc,1,typeof(UnityEngine.Vector3),typeof(UnityEngine.Vector3)))
			{
				UnityEngine.Vector3 a1;
				checkType(l,1,out a1);
				UnityEngine.Vector3 a2;
				checkType(l,2,out a2);
				var ret=BrivaBex.MathUtil.Min(a1,a2);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(matchType(l,argc,1,typeof(System.UInt32),typeof(System.UInt32)))
			{
				System.UInt32 a1;
				checkType(l,1,out a1);
				System.UInt32 a2;
				checkType(l,2,out a2);
				var ret=BrivaBex.MathUtil.Min(a1,a2);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(matchType(l,argc,1,typeof(System.Int64),typeof(System.Int64)))
			{
				System.Int64 a1;
				checkType(l,1,out a1);
				System.Int64 a2;
				checkType(l,2,out a2);
				var ret=BrivaBex.MathUtil.Min(a1,a2);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(matchType(l,argc,1,typeof(System.Int32),typeof(System.Int32)))
			{
				System.Int32 a1;
				checkType(l,1,out a1);
				System.Int32 a2;
				checkType(l,2,out a2);
				var ret=BrivaBex.MathUtil.Min(a1,a2);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(matchType(l,argc,1,typeof(System.UInt64),typeof(System.UInt64)))
			{
				System.UInt64 a1;
				checkType(l,1,out a1);
				System.UInt64 a2;
				checkType(l,2,out a2);
				var ret=BrivaBex.MathUtil.Min(a1,a2);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			// Only argument lists that match none of the seven type pairs end here, and no Min
			// overload is called.
			pushValue(l,false);
			LuaInterface.LuaDLL.lua_pushstring(l,"No matched override function to call");
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	/// <summary>
	/// Reads one float and pushes MakeExp's result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int MakeExp_s(System.IntPtr l)
	{
		try
		{
			System.Single a1;
			checkType(l,1,out a1);
			var ret=BrivaBex.MathUtil.MakeExp(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	/// <summary>
	/// Int32 pairs are tested before Single pairs, so whether a numeric pair reaches the integer or
	/// the float Random depends on how matchType classifies the two values.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int Random_s(System.IntPtr l)
	{
		try
		{
			int argc = LuaInterface.LuaDLL.lua_gettop(l);
			if(matchType(l,argc,1,typeof(System.Int32),typeof(System.Int32)))
			{
				System.Int32 a1;
				checkType(l,1,out a1);
				System.Int32 a2;
				checkType(l,2,out a2);
				var ret=BrivaBex.MathUtil.Random(a1,a2);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(matchType(l,argc,1,typeof(System.Single),typeof(System.Single)))
			{
				System.Single a1;
				checkType(l,1,out a1);
				System.Single a2;
				checkType(l,2,out a2);
				var ret=BrivaBex.MathUtil.Random(a1,a2);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			// Reached when neither pair matches, so neither Random overload runs.
			pushValue(l,false);
			LuaInterface.LuaDLL.lua_pushstring(l,"No matched override function to call");
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	/// <summary>
	/// Reads one float and pushes ToQuadRatio's result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int ToQuadRatio_s(System.IntPtr l)
	{
		try
		{
			System.Single a1;
			checkType(l,1,out a1);
			var ret=BrivaBex.MathUtil.ToQuadRatio(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	/// <summary>
	/// Three floats are read in slot order and forwarded as they are; for example Lua arguments 0,
	/// 10, 0.5 reach Lerp as a1=0, a2=10, a3=0.5, and any clamping is left to Lerp.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int Lerp_s(System.IntPtr l)
	{
		try
		{
			System.Single a1;
			checkType(l,1,out a1);
			System.Single a2;
			checkType(l,2,out a2);
			System.Single a3;
			checkType(l,3,out a3);
			var ret=BrivaBex.MathUtil.Lerp(a1,a2,a3);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	/// <summary>
	/// Reads two Vector3 values and a float from slots 1 to 3 and forwards them in that order to
	/// LerpVec3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int LerpVec3_s(System.IntPtr l)
	{
		try
		{
			UnityEngine.Vector3 a1;
			checkType(l,1,out a1);
			UnityEngine.Vector3 a2;
			checkType(l,2,out a2);
			System.Single a3;
			checkType(l,3,out a3);
			var ret=BrivaBex.MathUtil.LerpVec3(a1,a2,a3);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	/// <summary>
	/// Arguments go to Clamp in slot order 1, 2, 3; this layer does not check how the three values
	/// relate to one another.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int Clamp_s(System.IntPtr l)
	{
		try
		{
			System.Single a1;
			checkType(l,1,out a1);
			System.Single a2;
			checkType(l,2,out a2);
			System.Single a3;
			checkType(l,3,out a3);
			var ret=BrivaBex.MathUtil.Clamp(a1,a2,a3);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	/// <summary>
	/// Reads two floats and pushes the result of Polar2cartesian.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int Polar2cartesian_s(System.IntPtr l)
	{
		try
		{
			System.Single a1;
			checkType(l,1,out a1);
			System.Single a2;
			checkType(l,2,out a2);
			var ret=BrivaBex.MathUtil.Polar2cartesian(a1,a2);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	/// <summary>
	/// Reads two floats and pushes the result of Cartesian2polar; the argument order is passed on
	/// as received.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int Cartesian2polar_s(System.IntPtr l)
	{
		try
		{
			System.Single a1;
			checkType(l,1,out a1);
			System.Single a2;
			checkType(l,2,out a2);
			var ret=BrivaBex.MathUtil.Cartesian2polar(a1,a2);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	/// <summary>
	/// Reads a Vector3 and then four floats from slots 2 to 5. All five must be present and
	/// convertible, since checkType is called on every slot before RandomCenter runs.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int RandomCenter_s(System.IntPtr l)
	{
		try
		{
			UnityEngine.Vector3 a1;
			checkType(l,1,out a1);
			System.Single a2;
			checkType(l,2,out a2);
			System.Single a3;
			checkType(l,3,out a3);
			System.Single a4;
			checkType(l,4,out a4);
			System.Single a5;
			checkType(l,5,out a5);
			var ret=BrivaBex.MathUtil.RandomCenter(a1,a2,a3,a4,a5);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	/// <summary>
	/// Reads two Vector3 values and two floats from slots 1 to 4 and forwards them in that order to
	/// RandomOrient.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int RandomOrient_s(System.IntPtr l)
	{
		try
		{
			UnityEngine.Vector3 a1;
			checkType(l,1,out a1);
			UnityEngine.Vector3 a2;
			checkType(l,2,out a2);
			System.Single a3;
			checkType(l,3,out a3);
			System.Single a4;
			checkType(l,4,out a4);
			var ret=BrivaBex.MathUtil.RandomOrient(a1,a2,a3,a4);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	/// <summary>
	/// Reads three floats and forwards them to InRange in slot order.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int InRange_s(System.IntPtr l)
	{
		try
		{
			System.Single a1;
			checkType(l,1,out a1);
			System.Single a2;
			checkType(l,2,out a2);
			System.Single a3;
			checkType(l,3,out a3);
			var ret=BrivaBex.MathUtil.InRange(a1,a2,a3);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	/// <summary>
	/// Reads two Vector3 values and pushes the vector Multiply returns.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int Multiply_s(System.IntPtr l)
	{
		try
		{
			UnityEngine.Vector3 a1;
			checkType(l,1,out a1);
			UnityEngine.Vector3 a2;
			checkType(l,2,out a2);
			var ret=BrivaBex.MathUtil.Multiply(a1,a2);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	/// <summary>
	/// Reads one float and pushes Square's result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int Square_s(System.IntPtr l)
	{
		try
		{
			System.Single a1;
			checkType(l,1,out a1);
			var ret=BrivaBex.MathUtil.Square(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	/// <summary>
	/// The one-argument case is chosen by count alone, without matchType, and reads slot 1 as a
	/// Vector3. With two arguments, Vector2 pairs are tried before Vector3 pairs.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int SqrDistance_s(System.IntPtr l)
	{
		try
		{
			int argc = LuaInterface.LuaDLL.lua_gettop(l);
			// Every one-argument call lands here, so the only value is read through the Vector3
			// form of checkType.
			if(argc==1){
				UnityEngine.Vector3 a1;
				checkType(l,1,out a1);
				var ret=BrivaBex.MathUtil.SqrDistance(a1);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(matchType(l,argc,1,typeof(UnityEngine.Vector2),typeof(UnityEngine.Vector2)))
			{
				UnityEngine.Vector2 a1;
				checkType(l,1,out a1);
				UnityEngine.Vector2 a2;
				checkType(l,2,out a2);
				var ret=BrivaBex.MathUtil.SqrDistance(a1,a2);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(matchType(l,argc,1,typeof(UnityEngine.Vector3),typeof(UnityEngine.Vector3)))
			{
				UnityEngine.Vector3 a1;
				checkType(l,1,out a1);
				UnityEngine.Vector3 a2;
				checkType(l,2,out a2);
				var ret=BrivaBex.MathUtil.SqrDistance(a1,a2);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			// Reached when two or more arguments match neither vector pair; no SqrDistance
			// overload runs.
			pushValue(l,false);
			LuaInterface.LuaDLL.lua_pushstring(l,"No matched override function to call");
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	/// <summary>
	/// Four overloads are tested in order: one Vector3, one Vector2, two Vector3, two Vector2. A
	/// lone argument that matchType accepts as a Vector3 goes to the Vector3 overload before the
	/// Vector2 test is reached.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int ChessDistance_s(System.IntPtr l)
	{
		try
		{
			int argc = LuaInterface.LuaDLL.lua_gettop(l);
			if(matchType(l,argc,1,typeof(UnityEngine.Vector3))){
				UnityEngine.Vector3 a1;
				checkType(l,1,out a1);
				var ret=BrivaBex.MathUtil.ChessDistance(a1);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(matchType(l,argc,1,typeof(UnityEngine.Vector2))){
				UnityEngine.Vector2 a1;
				checkType(l,1,out a1);
				var ret=BrivaBex.MathUtil.ChessDistance(a1);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(matchType(l,argc,1,typeof(UnityEngine.Vector3),typeof(UnityEngine.Vector3)))
			{
				UnityEngine.Vector3 a1;
				checkType(l,1,out a1);
				UnityEngine.Vector3 a2;
				checkType(l,2,out a2);
				var ret=BrivaBex.MathUtil.ChessDistance(a1,a2);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(matchType(l,argc,1,typeof(UnityEngine.Vector2),typeof(UnityEngine.Vector2)))
			{
				UnityEngine.Vector2 a1;
				checkType(l,1,out a1);
				UnityEngine.Vector2 a2;
				checkType(l,2,out a2);
				var ret=BrivaBex.MathUtil.ChessDistance(a1,a2);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			// Reached when no branch matched, and no ChessDistance overload is called.
			pushValue(l,false);
			LuaInterface.LuaDLL.lua_pushstring(l,"No matched override function to call");
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	/// <summary>
	/// Passes the expression string unchanged; any exception CalcExpress throws comes back through
	/// the catch block.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int CalcExpress_s(System.IntPtr l)
	{
		try
		{
			System.String a1;
			checkType(l,1,out a1);
			var ret=BrivaBex.MathUtil.CalcExpress(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	/// <summary>
	/// The argument order is Vector3, float, Vector3 in slots 1 to 3, and it is passed on to
	/// IsInSphere in that order.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int IsInSphere_s(System.IntPtr l)
	{
		try
		{
			UnityEngine.Vector3 a1;
			checkType(l,1,out a1);
			System.Single a2;
			checkType(l,2,out a2);
			UnityEngine.Vector3 a3;
			checkType(l,3,out a3);
			var ret=BrivaBex.MathUtil.IsInSphere(a1,a2,a3);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	/// <summary>
	/// Tries Quaternion pairs, then Vector3 pairs, then Single pairs; the first pair of types that
	/// matches picks the CheckValueChanged overload.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int CheckValueChanged_s(System.IntPtr l)
	{
		try
		{
			int argc = LuaInterface.LuaDLL.lua_gettop(l);
			if(matchType(l,argc,1,typeof(UnityEngine.Quaternion),typeof(UnityEngine.Quaternion)))
			{
				UnityEngine.Quaternion a1;
				checkType(l,1,out a1);
				UnityEngine.Quaternion a2;
				checkType(l,2,out a2);
				var ret=BrivaBex.MathUtil.CheckValueChanged(a1,a2);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(matchType(l,argc,1,typeof(UnityEngine.Vector3),typeof(UnityEngine.Vector3)))
			{
				UnityEngine.Vector3 a1;
				checkType(l,1,out a1);
				UnityEngine.Vector3 a2;
				checkType(l,2,out a2);
				var ret=BrivaBex.MathUtil.CheckValueChanged(a1,a2);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(matchType(l,argc,1,typeof(System.Single),typeof(System.Single)))
			{
				System.Single a1;
				checkType(l,1,out a1);
				System.Single a2;
				checkType(l,2,out a2);
				var ret=BrivaBex.MathUtil.CheckValueChanged(a1,a2);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			// Reached when no pair matched, so no CheckValueChanged overload runs.
			pushValue(l,false);
			LuaInterface.LuaDLL.lua_pushstring(l,"No matched override function to call");
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	/// <summary>
	/// Reads a float and an Int32 and forwards them to float2fix in slot order.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int float2fix_s(System.IntPtr l)
	{
		try
		{
			System.Single a1;
			checkType(l,1,out a1);
			System.Int32 a2;
			checkType(l,2,out a2);
			var ret=BrivaBex.MathUtil.float2fix(a1,a2);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	/// <summary>
	/// Read-only from Lua, since reg registers it with a null setter. It pushes the current value
	/// of the static G each time it is read.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_G(System.IntPtr l)
	{
		try
		{
			pushValue(l,true);
			pushValue(l,BrivaBex.MathUtil.G);
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	/// <summary>
	/// Read-only like G; pushes RealG's current value on every read.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_RealG(System.IntPtr l)
	{
		try
		{
			pushValue(l,true);
			pushValue(l,BrivaBex.MathUtil.RealG);
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	/// <summary>
	/// Read-only; pushes EPS's current value on every read.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_EPS(System.IntPtr l)
	{
		try
		{
			pushValue(l,true);
			pushValue(l,BrivaBex.MathUtil.EPS);
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	/// <summary>
	/// Read-only; pushes EPS2's current value on every read.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_EPS2(System.IntPtr l)
	{
		try
		{
			pushValue(l,true);
			pushValue(l,BrivaBex.MathUtil.EPS2);
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	/// <summary>
	/// Pushes the current char array; pushValue decides how the array appears on the Lua side.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get__DigSpliters(System.IntPtr l)
	{
		try
		{
			pushValue(l,true);
			pushValue(l,BrivaBex.MathUtil._DigSpliters);
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	/// <summary>
	/// Replaces MathUtil._DigSpliters with the array read from slot 2; slot 1 is never read. The
	/// field is static, so the new array applies to every later reader.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set__DigSpliters(System.IntPtr l)
	{
		try
		{
			System.Char[] v;
			checkType(l,2,out v);
			BrivaBex.MathUtil._DigSpliters=v;
			pushValue(l,true);
			// Only the flag is returned, because a setter has no value to hand back.
			return 1;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get__UDigSpliters(System.IntPtr l)
	{
		try
		{
			pushValue(l,true);
			pushValue(l,BrivaBex.MathUtil._UDigSpliters);
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	/// <summary>
	/// Same as set__DigSpliters but for _UDigSpliters; the assignment replaces the whole array.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set__UDigSpliters(System.IntPtr l)
	{
		try
		{
			System.Char[] v;
			checkType(l,2,out v);
			BrivaBex.MathUtil._UDigSpliters=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get__IntegerSpliters(System.IntPtr l)
	{
		try
		{
			pushValue(l,true);
			pushValue(l,BrivaBex.MathUtil._IntegerSpliters);
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	/// <summary>
	/// Replaces the static _IntegerSpliters array with the one read from slot 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set__IntegerSpliters(System.IntPtr l)
	{
		try
		{
			System.Char[] v;
			checkType(l,2,out v);
			BrivaBex.MathUtil._IntegerSpliters=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get__UIntegerSpliters(System.IntPtr l)
	{
		try
		{
			pushValue(l,true);
			pushValue(l,BrivaBex.MathUtil._UIntegerSpliters);
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	/// <summary>
	/// Replaces the static _UIntegerSpliters array with the one read from slot 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set__UIntegerSpliters(System.IntPtr l)
	{
		try
		{
			System.Char[] v;
			checkType(l,2,out v);
			BrivaBex.MathUtil._UIntegerSpliters=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_ZeroQuaternion(System.IntPtr l)
	{
		try
		{
			pushValue(l,true);
			pushValue(l,BrivaBex.MathUtil.ZeroQuaternion);
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	/// <summary>
	/// Overwrites the static ZeroQuaternion for the whole program, so any code reading it
	/// afterwards sees the value set from Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_ZeroQuaternion(System.IntPtr l)
	{
		try
		{
			UnityEngine.Quaternion v;
			checkType(l,2,out v);
			BrivaBex.MathUtil.ZeroQuaternion=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_invalidVector3(System.IntPtr l)
	{
		try
		{
			pushValue(l,true);
			pushValue(l,BrivaBex.MathUtil.invalidVector3);
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	/// <summary>
	/// Overwrites the static invalidVector3; every later read of the field, in C# or through
	/// get_invalidVector3, returns the new vector.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_invalidVector3(System.IntPtr l)
	{
		try
		{
			UnityEngine.Vector3 v;
			checkType(l,2,out v);
			BrivaBex.MathUtil.invalidVector3=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	/// <summary>
	/// This builds the Lua type table for BrivaBex.MathUtil. getTypeTable must come first, and
	/// createTypeMetatable must come last to close the table and attach the constructor. Members
	/// added after it would not be registered.
	/// </summary>
	static public void reg(System.IntPtr l)
	{
		getTypeTable(l,"BrivaBex.MathUtil");
		addMember(l,IsZero_s);
		addMember(l,IsDirValid_s);
		addMember(l,Round_s);
		addMember(l,ParseVector2_s);
		addMember(l,ParseVector3_s);
		addMember(l,ParsePosition_s);
		addMember(l,TryParsePosition_s);
		addMember(l,ParseQuaternion_s);
		addMember(l,ParseResID_s);
		addMember(l,ParseResIDList_s);
		addMember(l,IsZeroQuaternion_s);
		addMember(l,Vec3ToCfgStr_s);
		addMember(l,Vec2ToCfgStr_s);
		addMember(l,QuaternionToCfgStr_s);
		addMember(l,Float2CfgStr_s);
		addMember(l,Color2CfgStr_s);
		addMember(l,ParseBool_s);
		addMember(l,ParseBoolWithDef_s);
		addMember(l,ParseByte_s);
		addMember(l,ParseInt_s);
		addMember(l,ParseIntWithDef_s);
		addMember(l,ParseInts_s);
		addMember(l,ParseUint_s);
		addMember(l,ParseUints_s);
		addMember(l,ParseULong_s);
		addMember(l,ParseLong_s);
		addMember(l,ParseFloat_s);
		addMember(l,ParseFloats_s);
		addMember(l,ParseHex_s);
		addMember(l,ParseHexs_s);
		addMember(l,ParseColor_s);
		addMember(l,Color2HexStr_s);
		addMember(l,Colors2HexStr_s);
		addMember(l,ParseColors_s);
		addMember(l,Max_s);
		addMember(l,Min_s);
		addMember(l,MakeExp_s);
		addMember(l,Random_s);
		addMember(l,ToQuadRatio_s);
		addMember(l,Lerp_s);
		addMember(l,LerpVec3_s);
		addMember(l,Clamp_s);
		addMember(l,Polar2cartesian_s);
		addMember(l,Cartesian2polar_s);
		addMember(l,RandomCenter_s);
		addMember(l,RandomOrient_s);
		addMember(l,InRange_s);
		addMember(l,Multiply_s);
		addMember(l,Square_s);
		addMember(l,SqrDistance_s);
		addMember(l,ChessDistance_s);
		addMember(l,CalcExpress_s);
		addMember(l,IsInSphere_s);
		addMember(l,CheckValueChanged_s);
		addMember(l,float2fix_s);
		// The null setter leaves G, RealG, EPS and EPS2 with a getter only.
		addMember(l,"G",get_G,null,false);
		addMember(l,"RealG",get_RealG,null,false);
		addMember(l,"EPS",get_EPS,null,false);
		addMember(l,"EPS2",get_EPS2,null,false);
		// These six fields get both accessors, so Lua scripts can replace the static values they
		// hold.
		addMember(l,"_DigSpliters",get__DigSpliters,set__DigSpliters,false);
		addMember(l,"_UDigSpliters",get__UDigSpliters,set__UDigSpliters,false);
		addMember(l,"_IntegerSpliters",get__IntegerSpliters,set__IntegerSpliters,false);
		addMember(l,"_UIntegerSpliters",get__UIntegerSpliters,set__UIntegerSpliters,false);
		addMember(l,"ZeroQuaternion",get_ZeroQuaternion,set_ZeroQuaternion,false);
		addMember(l,"invalidVector3",get_invalidVector3,set_invalidVector3,false);
		// The constructor passed here is what runs when a script creates a BrivaBex.MathUtil
		// instance rather than calling a static function.
		createTypeMetatable(l,constructor, typeof(BrivaBex.MathUtil));
	}
}
