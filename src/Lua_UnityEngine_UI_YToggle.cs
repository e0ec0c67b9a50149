/// <summary>
/// Exposes UnityEngine.UI.YToggle to Lua scripts through SLua. Each static method is a Lua C
/// function: it reads the target object from stack slot 1 with checkSelf, reads any further
/// arguments from slots 2 and up, calls the matching YToggle member and reports back on the Lua
/// stack. Every call pushes a leading true as a success flag, followed by a value only for property
/// getters, so actions and setters return 1 and getters return 2. Exceptions thrown inside are
/// turned into a Lua error result by SLua.LuaObject.error. Lua can reach none of this until reg has
/// run against a Lua state.
/// </summary>
public class Lua_UnityEngine_UI_YToggle : SLua.LuaObject {
    /// <summary>
    /// The instance constructor is empty because every binding is static and keeps no state between
    /// calls, working only on the Lua state passed in as l.
    /// </summary>
    public Lua_UnityEngine_UI_YToggle() {
    }
    /// <summary>
    /// MonoPInvokeCallback marks the method so it can be handed to native Lua as a C function
    /// pointer, which ahead-of-time compiled runtimes need; each callback in this class carries it.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int Rebuild(System.IntPtr l) {
        try {
            // Slot 1 holds the object the method was called on, as in a Lua colon call; the
            // explicit cast throws for an object of another type, and the catch below turns that
            // into a Lua error.
            UnityEngine.UI.YToggle self = (UnityEngine.UI.YToggle)SLua.LuaObject.checkSelf(l);
            UnityEngine.UI.CanvasUpdate executing;
            // The canvas update stage is read from slot 2 as a CanvasUpdate value and forwarded
            // unchanged to the toggle.
            SLua.LuaObject.checkEnum<UnityEngine.UI.CanvasUpdate>(l, 2, out executing);
            self.Rebuild(executing);
            // Rebuild returns void, so only the success flag is pushed and Lua receives a single
            // true.
            SLua.LuaObject.pushValue(l, true);
            return 1;
        } catch (System.Exception e) {
            // error pushes the failure onto the Lua stack and its return value becomes the result
            // count, so the Lua caller sees an error instead of the exception propagating out of
            // the callback.
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int LayoutComplete(System.IntPtr l) {
        try {
            UnityEngine.UI.YToggle self = (UnityEngine.UI.YToggle)SLua.LuaObject.checkSelf(l);
            // Nothing but self is read, and the argument count is not checked, so any extra values
            // passed from Lua are ignored.
            self.LayoutComplete();
            SLua.LuaObject.pushValue(l, true);
            return 1;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int GraphicUpdateComplete(System.IntPtr l) {
        try {
            UnityEngine.UI.YToggle self = (UnityEngine.UI.YToggle)SLua.LuaObject.checkSelf(l);
            self.GraphicUpdateComplete();
            SLua.LuaObject.pushValue(l, true);
            return 1;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int OnPointerClick(System.IntPtr l) {
        try {
            UnityEngine.UI.YToggle self = (UnityEngine.UI.YToggle)SLua.LuaObject.checkSelf(l);
            UnityEngine.EventSystems.PointerEventData eventData;
            // Slot 2 must convert to a PointerEventData; checkType fills eventData from it, and
            // the event is forwarded as is to the toggle's click handling.
            SLua.LuaObject.checkType<UnityEngine.EventSystems.PointerEventData>(l, 2, out eventData);
            self.OnPointerClick(eventData);
            SLua.LuaObject.pushValue(l, true);
            return 1;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int OnSubmit(System.IntPtr l) {
        try {
            UnityEngine.UI.YToggle self = (UnityEngine.UI.YToggle)SLua.LuaObject.checkSelf(l);
            UnityEngine.EventSystems.BaseEventData eventData;
            // OnSubmit takes the broader BaseEventData, so any event data object from the event
            // system can be passed here, not only pointer data.
            SLua.LuaObject.checkType<UnityEngine.EventSystems.BaseEventData>(l, 2, out eventData);
            self.OnSubmit(eventData);
            SLua.LuaObject.pushValue(l, true);
            return 1;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int SetToggleHandler(System.IntPtr l) {
        try {
            // lua_gettop counts every value on the stack, including self, so argc is one more than
            // the number of arguments written in the Lua call.
            int argc = LuaInterface.LuaDLL.lua_gettop(l);
            // Three values mean self, target table and handler: toggle:SetToggleHandler(tbl, fn)
            // gives argc 3 and lands in this branch.
            if (argc == 3) {
                UnityEngine.UI.YToggle self = (UnityEngine.UI.YToggle)SLua.LuaObject.checkSelf(l);
                SLua.LuaTable target;
                SLua.LuaObject.checkType(l, 2, out target);
                System.Action<SLua.LuaTable, UnityEngine.UI.YSelectable, bool, SLua.LuaTable> handler;
                // checkDelegate wraps the Lua function in slot 3 as a C# Action taking a table,
                // the sender as YSelectable, a bool and a further table.
                SLua.LuaDelegation.checkDelegate(l, 3, out handler);
                self.SetToggleHandler(target, handler);
                SLua.LuaObject.pushValue(l, true);
                return 1;
            }
            // Four values add a parameter table in slot 4, which is forwarded as the third
            // argument; the delegate type is the same as in the three-value branch.
            if (argc == 4) {
                UnityEngine.UI.YToggle self = (UnityEngine.UI.YToggle)SLua.LuaObject.checkSelf(l);
                SLua.LuaTable target;
                SLua.LuaObject.checkType(l, 2, out target);
                System.Action<SLua.LuaTable, UnityEngine.UI.YSelectable, bool, SLua.LuaTable> handler;
                SLua.LuaDelegation.checkDelegate(l, 3, out handler);
                SLua.LuaTable param;
                SLua.LuaObject.checkType(l, 4, out param);
                self.SetToggleHandler(target, handler, param);
                SLua.LuaObject.pushValue(l, true);
                return 1;
            }
            // Any other count returns false plus a message as two values rather than raising a Lua
            // error. For example, toggle:SetToggleHandler(tbl) gives argc 2, so the caller has to
            // inspect the first result to notice the mismatch.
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
            UnityEngine.UI.YToggle self = (UnityEngine.UI.YToggle)SLua.LuaObject.checkSelf(l);
            self.ClearLuaHandler();
            SLua.LuaObject.pushValue(l, true);
            return 1;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_toggleTransition(System.IntPtr l) {
        try {
            UnityEngine.UI.YToggle self = (UnityEngine.UI.YToggle)SLua.LuaObject.checkSelf(l);
            // Getters push the success flag first and the value second, returning 2 so that Lua
            // receives both.
            SLua.LuaObject.pushValue(l, true);
            // The enum is pushed through its int value, and set_toggleTransition below reads it
            // back with checkEnum, so the two accessors stay symmetric.
            SLua.LuaObject.pushEnum(l, (int)self.toggleTransition);
            return 2;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int set_toggleTransition(System.IntPtr l) {
        try {
            UnityEngine.UI.YToggle self = (UnityEngine.UI.YToggle)SLua.LuaObject.checkSelf(l);
            UnityEngine.UI.YToggle.ToggleTransition value;
            SLua.LuaObject.checkEnum<UnityEngine.UI.YToggle.ToggleTransition>(l, 2, out value);
            // Setters return only the flag; the assigned value is not pushed back to Lua.
            self.toggleTransition = value;
            SLua.LuaObject.pushValue(l, true);
            return 1;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_graphic(System.IntPtr l) {
        try {
            UnityEngine.UI.YToggle self = (UnityEngine.UI.YToggle)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            // This returns the toggle's current Graphic reference; set_graphic below replaces it
            // with the Graphic object read from slot 2.
            SLua.LuaObject.pushValue(l, self.graphic);
            return 2;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int set_graphic(System.IntPtr l) {
        try {
            UnityEngine.UI.YToggle self = (UnityEngine.UI.YToggle)SLua.LuaObject.checkSelf(l);
            UnityEngine.UI.Graphic value;
            SLua.LuaObject.checkType<UnityEngine.UI.Graphic>(l, 2, out value);
            self.graphic = value;
            SLua.LuaObject.pushValue(l, true);
            return 1;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_onValueChanged(System.IntPtr l) {
        try {
            UnityEngine.UI.YToggle self = (UnityEngine.UI.YToggle)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.onValueChanged);
            return 2;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int set_onValueChanged(System.IntPtr l) {
        try {
            UnityEngine.UI.YToggle self = (UnityEngine.UI.YToggle)SLua.LuaObject.checkSelf(l);
            UnityEngine.UI.YToggle.ToggleEvent value;
            SLua.LuaObject.checkType<UnityEngine.UI.YToggle.ToggleEvent>(l, 2, out value);
            self.onValueChanged = value;
            SLua.LuaObject.pushValue(l, true);
            return 1;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_group(System.IntPtr l) {
        try {
            UnityEngine.UI.YToggle self = (UnityEngine.UI.YToggle)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.group);
            return 2;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int set_group(System.IntPtr l) {
        try {
            UnityEngine.UI.YToggle self = (UnityEngine.UI.YToggle)SLua.LuaObject.checkSelf(l);
            UnityEngine.UI.YToggleGroup value;
            SLua.LuaObject.checkType<UnityEngine.UI.YToggleGroup>(l, 2, out value);
            // The group is read from slot 2 as a YToggleGroup and handed to the group setter; any
            // membership bookkeeping that follows is done by YToggle itself.
            self.group = value;
            SLua.LuaObject.pushValue(l, true);
            return 1;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_isOn(System.IntPtr l) {
        try {
            UnityEngine.UI.YToggle self = (UnityEngine.UI.YToggle)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.isOn);
            return 2;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int set_isOn(System.IntPtr l) {
        try {
            UnityEngine.UI.YToggle self = (UnityEngine.UI.YToggle)SLua.LuaObject.checkSelf(l);
            bool value;
            SLua.LuaObject.checkType(l, 2, out value);
            self.isOn = value;
            SLua.LuaObject.pushValue(l, true);
            return 1;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_fadeDuration(System.IntPtr l) {
        try {
            UnityEngine.UI.YToggle self = (UnityEngine.UI.YToggle)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.fadeDuration);
            return 2;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int set_fadeDuration(System.IntPtr l) {
        try {
            UnityEngine.UI.YToggle self = (UnityEngine.UI.YToggle)SLua.LuaObject.checkSelf(l);
            float value;
            // fadeDuration is read from slot 2 as a float, and no range check happens here, so any
            // number Lua passes reaches the property.
            SLua.LuaObject.checkType(l, 2, out value);
            self.fadeDuration = value;
            SLua.LuaObject.pushValue(l, true);
            return 1;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_allowOffInGroupManually(System.IntPtr l) {
        try {
            UnityEngine.UI.YToggle self = (UnityEngine.UI.YToggle)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.allowOffInGroupManually);
            return 2;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int set_allowOffInGroupManually(System.IntPtr l) {
        try {
            UnityEngine.UI.YToggle self = (UnityEngine.UI.YToggle)SLua.LuaObject.checkSelf(l);
            bool value;
            SLua.LuaObject.checkType(l, 2, out value);
            self.allowOffInGroupManually = value;
            SLua.LuaObject.pushValue(l, true);
            return 1;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    public static void reg(System.IntPtr l) {
        // getTypeTable opens the table that the addMember calls below fill, and
        // createTypeMetatable at the end completes the type, so every addMember call must sit
        // between these two.
        SLua.LuaObject.getTypeTable(l, "UnityEngine.UI.YToggle");
        // Plain methods are added by delegate alone, without a separate name string.
        SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(Rebuild));
        SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(LayoutComplete));
        SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(GraphicUpdateComplete));
        SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(OnPointerClick));
        SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(OnSubmit));
        SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(SetToggleHandler));
        SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(ClearLuaHandler));
        // Properties are added as a name with a getter and setter pair; the trailing true is
        // passed alike for all seven properties.
        SLua.LuaObject.addMember(l, "toggleTransition", new LuaInterface.LuaCSFunction(get_toggleTransition), new LuaInterface.LuaCSFunction(set_toggleTransition), true);
        SLua.LuaObject.addMember(l, "graphic", new LuaInterface.LuaCSFunction(get_graphic), new LuaInterface.LuaCSFunction(set_graphic), true);
        SLua.LuaObject.addMember(l, "onValueChanged", new LuaInterface.LuaCSFunction(get_onValueChanged), new LuaInterface.LuaCSFunction(set_onValueChanged), true);
        SLua.LuaObject.addMember(l, "group", new LuaInterface.LuaCSFunction(get_group), new LuaInterface.LuaCSFunction(set_group), true);
        SLua.LuaObject.addMember(l, "isOn", new LuaInterface.LuaCSFunction(get_isOn), new LuaInterface.LuaCSFunction(set_isOn), true);
        SLua.LuaObject.addMember(l, "fadeDuration", new LuaInterface.LuaCSFunction(get_fadeDuration), new LuaInterface.LuaCSFunction(set_fadeDuration), true);
        SLua.LuaObject.addMember(l, "allowOffInGroupManually", new LuaInterface.LuaCSFunction(get_allowOffInGroupManually), new LuaInterface.LuaCSFunction(set_allowOffInGroupManually), true);
        // The null constructor argument leaves the type without a Lua constructor. YSelectable is
        // named as the parent type for member lookup.
        SLua.LuaObject.createTypeMetatable(l, null, typeof(UnityEngine.UI.YToggle), typeof(UnityEngine.UI.YSelectable));
    }
}
