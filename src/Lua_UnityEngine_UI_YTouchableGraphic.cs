/// <summary>
/// Binds UnityEngine.UI.YTouchableGraphic to Lua scripts through SLua. Each callback reads self
/// from stack slot 1, reads further arguments, calls the component and pushes a leading true.
/// Unlike the toggle binding, this type gets a Lua constructor that builds a fresh GameObject
/// carrying the component. Seven handler setters (click, pointer down, pointer up, drag, begin
/// drag, end drag and click without drag) share one shape: each chooses an overload by argument
/// count and turns a Lua function into a C# delegate. reg must run before Lua can reach any of it.
/// </summary>
public class Lua_UnityEngine_UI_YTouchableGraphic : SLua.LuaObject {
    /// <summary>
    /// The empty instance constructor is not what Lua uses; object creation from Lua goes through
    /// the static constructor callback below.
    /// </summary>
    public Lua_UnityEngine_UI_YTouchableGraphic() {
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int constructor(System.IntPtr l) {
        try {
            // Each call creates a new GameObject and attaches the component to it, with no parent
            // set here; arguments passed from Lua are not read, so they have no effect on the
            // result.
            UnityEngine.UI.YTouchableGraphic instance = new UnityEngine.GameObject().AddComponent<UnityEngine.UI.YTouchableGraphic>();
            // The success flag is pushed first, then the new component, giving Lua two results:
            // the flag and the object it asked for.
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, instance);
            return 2;
        } catch (System.Exception e) {
            // A failure while creating the object is reported to Lua as an error instead of a
            // result.
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int SetClickHandler(System.IntPtr l) {
        try {
            // argc counts self, so graphic:SetClickHandler(tbl, fn) yields 3 and
            // graphic:SetClickHandler(tbl, fn, p) yields 4.
            int argc = LuaInterface.LuaDLL.lua_gettop(l);
            if (argc == 3) {
                UnityEngine.UI.YTouchableGraphic self = (UnityEngine.UI.YTouchableGraphic)SLua.LuaObject.checkSelf(l);
                SLua.LuaTable target;
                SLua.LuaObject.checkType(l, 2, out target);
                // With three values, the Lua function in slot 3 is wrapped as an Action of the
                // target table and the PointerEventData of the event.
                System.Action<SLua.LuaTable, UnityEngine.EventSystems.PointerEventData> handler;
                SLua.LuaDelegation.checkDelegate(l, 3, out handler);
                self.SetClickHandler(target, handler);
                SLua.LuaObject.pushValue(l, true);
                return 1;
            }
            if (argc == 4) {
                UnityEngine.UI.YTouchableGraphic self = (UnityEngine.UI.YTouchableGraphic)SLua.LuaObject.checkSelf(l);
                SLua.LuaTable target;
                SLua.LuaObject.checkType(l, 2, out target);
                // With four values, the delegate type gains a third LuaTable parameter, matching
                // the param table read from slot 4 and handed to the three-argument
                // SetClickHandler overload.
                System.Action<SLua.LuaTable, UnityEngine.EventSystems.PointerEventData, SLua.LuaTable> handler;
                SLua.LuaDelegation.checkDelegate(l, 3, out handler);
                SLua.LuaTable param;
                SLua.LuaObject.checkType(l, 4, out param);
                self.SetClickHandler(target, handler, param);
                SLua.LuaObject.pushValue(l, true);
                return 1;
            }
            // Any other count returns false plus a message as two values instead of raising a Lua
            // error, so the caller has to inspect the first result to notice it.
            SLua.LuaObject.pushValue(l, false);
            LuaInterface.LuaDLL.lua_pushstring(l, "No matched override function to call");
            return 2;
        } catch (System.Exception e) {
            // error converts the exception into the result returned to Lua, so the exception does
            // not escape the callback.
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int SetPointerDownHandler(System.IntPtr l) {
        try {
            // Dispatch is identical to SetClickHandler; only the component method that receives
            // target, handler and the optional param differs.
            int argc = LuaInterface.LuaDLL.lua_gettop(l);
            if (argc == 3) {
                UnityEngine.UI.YTouchableGraphic self = (UnityEngine.UI.YTouchableGraphic)SLua.LuaObject.checkSelf(l);
                SLua.LuaTable target;
                SLua.LuaObject.checkType(l, 2, out target);
                System.Action<SLua.LuaTable, UnityEngine.EventSystems.PointerEventData> handler;
                SLua.LuaDelegation.checkDelegate(l, 3, out handler);
                self.SetPointerDownHandler(target, handler);
                SLua.LuaObject.pushValue(l, true);
                return 1;
            }
            if (argc == 4) {
                UnityEngine.UI.YTouchableGraphic self = (UnityEngine.UI.YTouchableGraphic)SLua.LuaObject.checkSelf(l);
                SLua.LuaTable target;
                SLua.LuaObject.checkType(l, 2, out target);
                System.Action<SLua.LuaTable, UnityEngine.EventSystems.PointerEventData, SLua.LuaTable> handler;
                SLua.LuaDelegation.checkDelegate(l, 3, out handler);
                SLua.LuaTable param;
                SLua.LuaObject.checkType(l, 4, out param);
                self.SetPointerDownHandler(target, handler, param);
                SLua.LuaObject.pushValue(l, true);
                return 1;
            }
            // For example, graphic:SetPointerDownHandler(tbl) gives argc 2 and reaches this
            // no-match result.
            SLua.LuaObject.pushValue(l, false);
            LuaInterface.LuaDLL.lua_pushstring(l, "No matched override function to call");
            return 2;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int SetPointerUpHandler(System.IntPtr l) {
        try {
            // The same three-or-four count rule applies here; argc 5 from an extra trailing
            // argument falls through to the no-match result.
            int argc = LuaInterface.LuaDLL.lua_gettop(l);
            if (argc == 3) {
                UnityEngine.UI.YTouchableGraphic self = (UnityEngine.UI.YTouchableGraphic)SLua.LuaObject.checkSelf(l);
                SLua.LuaTable target;
                SLua.LuaObject.checkType(l, 2, out target);
                System.Action<SLua.LuaTable, UnityEngine.EventSystems.PointerEventData> handler;
                SLua.LuaDelegation.checkDelegate(l, 3, out handler);
                self.SetPointerUpHandler(target, handler);
                SLua.LuaObject.pushValue(l, true);
                return 1;
            }
            if (argc == 4) {
                UnityEngine.UI.YTouchableGraphic self = (UnityEngine.UI.YTouchableGraphic)SLua.LuaObject.checkSelf(l);
                SLua.LuaTable target;
                SLua.LuaObject.checkType(l, 2, out target);
                System.Action<SLua.LuaTable, UnityEngine.EventSystems.PointerEventData, SLua.LuaTable> handler;
                SLua.LuaDelegation.checkDelegate(l, 3, out handler);
                SLua.LuaTable param;
                SLua.LuaObject.checkType(l, 4, out param);
                self.SetPointerUpHandler(target, handler, param);
                SLua.LuaObject.pushValue(l, true);
                return 1;
            }
            SLua.LuaObject.pushValue(l, false);
            LuaInterface.LuaDLL.lua_pushstring(l, "No matched override function to call");
            return 2;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int SetDragHandler(System.IntPtr l) {
        // The drag handler uses the same two PointerEventData delegate shapes, so one Lua function
        // form (table, eventData, optional param) serves all seven handler setters.
        try {
            int argc = LuaInterface.LuaDLL.lua_gettop(l);
            if (argc == 3) {
                UnityEngine.UI.YTouchableGraphic self = (UnityEngine.UI.YTouchableGraphic)SLua.LuaObject.checkSelf(l);
                SLua.LuaTable target;
                SLua.LuaObject.checkType(l, 2, out target);
                System.Action<SLua.LuaTable, UnityEngine.EventSystems.PointerEventData> handler;
                SLua.LuaDelegation.checkDelegate(l, 3, out handler);
                self.SetDragHandler(target, handler);
                SLua.LuaObject.pushValue(l, true);
                return 1;
            }
            if (argc == 4) {
                UnityEngine.UI.YTouchableGraphic self = (UnityEngine.UI.YTouchableGraphic)SLua.LuaObject.checkSelf(l);
                SLua.LuaTable target;
                SLua.LuaObject.checkType(l, 2, out target);
                System.Action<SLua.LuaTable, UnityEngine.EventSystems.PointerEventData, SLua.LuaTable> handler;
                SLua.LuaDelegation.checkDelegate(l, 3, out handler);
                SLua.LuaTable param;
                SLua.LuaObject.checkType(l, 4, out param);
                self.SetDragHandler(target, handler, param);
                SLua.LuaObject.pushValue(l, true);
                return 1;
            }
            // The no-match path pushes false before the message, matching the order the other
            // setters use.
            SLua.LuaObject.pushValue(l, false);
            LuaInterface.LuaDLL.lua_pushstring(l, "No matched override function to call");
            return 2;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int SetBeginDragHandler(System.IntPtr l) {
        // Slot 2 is read as a LuaTable before the delegate, and the table is passed to the
        // component as a separate argument from the handler.
        try {
            int argc = LuaInterface.LuaDLL.lua_gettop(l);
            if (argc == 3) {
                UnityEngine.UI.YTouchableGraphic self = (UnityEngine.UI.YTouchableGraphic)SLua.LuaObject.checkSelf(l);
                SLua.LuaTable target;
                SLua.LuaObject.checkType(l, 2, out target);
                System.Action<SLua.LuaTable, UnityEngine.EventSystems.PointerEventData> handler;
                SLua.LuaDelegation.checkDelegate(l, 3, out handler);
                self.SetBeginDragHandler(target, handler);
                SLua.LuaObject.pushValue(l, true);
                return 1;
            }
            if (argc == 4) {
                UnityEngine.UI.YTouchableGraphic self = (UnityEngine.UI.YTouchableGraphic)SLua.LuaObject.checkSelf(l);
                SLua.LuaTable target;
                SLua.LuaObject.checkType(l, 2, out target);
                System.Action<SLua.LuaTable, UnityEngine.EventSystems.PointerEventData, SLua.LuaTable> handler;
                SLua.LuaDelegation.checkDelegate(l, 3, out handler);
                SLua.LuaTable param;
                SLua.LuaObject.checkType(l, 4, out param);
                self.SetBeginDragHandler(target, handler, param);
                SLua.LuaObject.pushValue(l, true);
                return 1;
            }
            SLua.LuaObject.pushValue(l, false);
            LuaInterface.LuaDLL.lua_pushstring(l, "No matched override function to call");
            return 2;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int SetEndDragHandler(System.IntPtr l) {
        try {
            // Any exception while reading the table, converting the function in slot 3 or calling
            // the component lands in the catch below.
            int argc = LuaInterface.LuaDLL.lua_gettop(l);
            if (argc == 3) {
                UnityEngine.UI.YTouchableGraphic self = (UnityEngine.UI.YTouchableGraphic)SLua.LuaObject.checkSelf(l);
                SLua.LuaTable target;
                SLua.LuaObject.checkType(l, 2, out target);
                System.Action<SLua.LuaTable, UnityEngine.EventSystems.PointerEventData> handler;
                SLua.LuaDelegation.checkDelegate(l, 3, out handler);
                self.SetEndDragHandler(target, handler);
                SLua.LuaObject.pushValue(l, true);
                return 1;
            }
            if (argc == 4) {
                UnityEngine.UI.YTouchableGraphic self = (UnityEngine.UI.YTouchableGraphic)SLua.LuaObject.checkSelf(l);
                SLua.LuaTable target;
                SLua.LuaObject.checkType(l, 2, out target);
                System.Action<SLua.LuaTable, UnityEngine.EventSystems.PointerEventData, SLua.LuaTable> handler;
                SLua.LuaDelegation.checkDelegate(l, 3, out handler);
                SLua.LuaTable param;
                SLua.LuaObject.checkType(l, 4, out param);
                self.SetEndDragHandler(target, handler, param);
                SLua.LuaObject.pushValue(l, true);
                return 1;
            }
            SLua.LuaObject.pushValue(l, false);
            LuaInterface.LuaDLL.lua_pushstring(l, "No matched override function to call");
            return 2;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int SetClickWithoutDragHandler(System.IntPtr l) {
        try {
            // This handler is registered through the component's SetClickWithoutDragHandler rather
            // than SetClickHandler, even though it has the same delegate shapes and argument
            // rules.
            int argc = LuaInterface.LuaDLL.lua_gettop(l);
            if (argc == 3) {
                UnityEngine.UI.YTouchableGraphic self = (UnityEngine.UI.YTouchableGraphic)SLua.LuaObject.checkSelf(l);
                SLua.LuaTable target;
                SLua.LuaObject.checkType(l, 2, out target);
                System.Action<SLua.LuaTable, UnityEngine.EventSystems.PointerEventData> handler;
                SLua.LuaDelegation.checkDelegate(l, 3, out handler);
                self.SetClickWithoutDragHandler(target, handler);
                SLua.LuaObject.pushValue(l, true);
                return 1;
            }
            if (argc == 4) {
                UnityEngine.UI.YTouchableGraphic self = (UnityEngine.UI.YTouchableGraphic)SLua.LuaObject.checkSelf(l);
                SLua.LuaTable target;
                SLua.LuaObject.checkType(l, 2, out target);
                System.Action<SLua.LuaTable, UnityEngine.EventSystems.PointerEventData, SLua.LuaTable> handler;
                SLua.LuaDelegation.checkDelegate(l, 3, out handler);
                SLua.LuaTable param;
                SLua.LuaObject.checkType(l, 4, out param);
                self.SetClickWithoutDragHandler(target, handler, param);
                SLua.LuaObject.pushValue(l, true);
                return 1;
            }
            // As in the other handler setters, this result does not raise a Lua error; it is
            // returned as ordinary values.
            SLua.LuaObject.pushValue(l, false);
            LuaInterface.LuaDLL.lua_pushstring(l, "No matched override function to call");
            return 2;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int ClearLuaHandler(System.IntPtr l) {
        try {
            UnityEngine.UI.YTouchableGraphic self = (UnityEngine.UI.YTouchableGraphic)SLua.LuaObject.checkSelf(l);
            self.ClearLuaHandler();
            SLua.LuaObject.pushValue(l, true);
            return 1;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int Clear(System.IntPtr l) {
        try {
            UnityEngine.UI.YTouchableGraphic self = (UnityEngine.UI.YTouchableGraphic)SLua.LuaObject.checkSelf(l);
            // Clear and ClearLuaHandler are bound separately, and each is forwarded with no
            // arguments beyond self.
            self.Clear();
            SLua.LuaObject.pushValue(l, true);
            return 1;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    public static void reg(System.IntPtr l) {
        // Members are added between getTypeTable and createTypeMetatable; the constructor is not
        // added with addMember but passed to createTypeMetatable.
        SLua.LuaObject.getTypeTable(l, "UnityEngine.UI.YTouchableGraphic");
        // Only methods are registered on this type table; no property accessor pairs are added for
        // YTouchableGraphic here.
        SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(SetClickHandler));
        SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(SetPointerDownHandler));
        SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(SetPointerUpHandler));
        SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(SetDragHandler));
        SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(SetBeginDragHandler));
        SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(SetEndDragHandler));
        SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(SetClickWithoutDragHandler));
        SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(ClearLuaHandler));
        SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(Clear));
        // Passing constructor makes the type able to create instances from Lua. Graphic is named
        // as the parent type for member lookup.
        SLua.LuaObject.createTypeMetatable(l, new LuaInterface.LuaCSFunction(constructor), typeof(UnityEngine.UI.YTouchableGraphic), typeof(UnityEngine.UI.Graphic));
    }
}
