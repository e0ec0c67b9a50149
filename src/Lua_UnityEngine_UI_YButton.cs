/*
 * Binds YButton to Lua through SLua with three methods and a write-only text property. Each
 * callback takes the button from stack slot 1, forwards the remaining arguments, and pushes true
 * on success or reports a caught exception through error. reg registers no constructor and names
 * YSelectable as the base type, so Lua works with buttons created elsewhere.
 */
using System;
using SLua;
using LuaInterface;
using UnityEngine;
public class Lua_UnityEngine_UI_YButton : LuaObject
{
    public Lua_UnityEngine_UI_YButton()
    {
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int SetCDTime(IntPtr l)
    {
        try
        {
            UnityEngine.UI.YButton self = (UnityEngine.UI.YButton)checkSelf(l);
            Single a1;
            // The value in slot 2 is read as a Single and passed straight to SetCDTime.
            checkType(l, 2, out a1);
            self.SetCDTime(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int SetClickHandler(IntPtr l)
    {
        try
        {
            // The overload is chosen by the total stack size, which includes self: 3 means a table
            // plus a delegate, 4 adds a trailing table as a third argument.
            int argc = LuaDLL.lua_gettop(l);

            if (argc == 3)
            {
                UnityEngine.UI.YButton self = (UnityEngine.UI.YButton)checkSelf(l);
                SLua.LuaTable a1;
                checkType(l, 2, out a1);
                System.Action<SLua.LuaTable, UnityEngine.UI.YSelectable, SLua.LuaTable> a2;
                LuaDelegation.checkDelegate(l, 3, out a2);
                self.SetClickHandler(a1, a2);
                pushValue(l, true);
                return 1;
            }
            else if (argc == 4)
            {
                UnityEngine.UI.YButton self = (UnityEngine.UI.YButton)checkSelf(l);
                SLua.LuaTable a1;
                checkType(l, 2, out a1);
                System.Action<SLua.LuaTable, UnityEngine.UI.YSelectable, SLua.LuaTable> a2;
                LuaDelegation.checkDelegate(l, 3, out a2);
                SLua.LuaTable a3;
                checkType(l, 4, out a3);
                self.SetClickHandler(a1, a2, a3);
                pushValue(l, true);
                return 1;
            }
            // Any other count, for example 2 or 5, returns false and a message as two values
            // instead of raising an exception.
            pushValue(l, false);
            LuaDLL.lua_pushstring(l, "No matched override function to call");
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int ClearLuaHandler(IntPtr l)
    {
        try
        {
            UnityEngine.UI.YButton self = (UnityEngine.UI.YButton)checkSelf(l);
            self.ClearLuaHandler();
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_text(IntPtr l)
    {
        try
        {
            UnityEngine.UI.YButton self = (UnityEngine.UI.YButton)checkSelf(l);
            System.String v;
            checkType(l, 2, out v);
            self.text = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    public static void reg(IntPtr l)
    {
        getTypeTable(l, "UnityEngine.UI.YButton");
        addMember(l, SetCDTime);
        addMember(l, SetClickHandler);
        addMember(l, ClearLuaHandler);
        // text has only a setter, so Lua can assign the label but cannot read it back.
        addMember(l, "text", null, set_text, true);
        // A null constructor means Lua scripts cannot create YButton instances themselves.
        createTypeMetatable(l, null, typeof(UnityEngine.UI.YButton), typeof(UnityEngine.UI.YSelectable));
    }
}
