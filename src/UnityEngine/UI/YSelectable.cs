using System;
using SLua;

namespace UnityEngine.UI
{
    /// <summary>
    /// The game's selectable, base of YButton and YToggle: the Lua handler, and the target and
    /// param that it is called with.
    /// </summary>
    public class YSelectable : Selectable
    {
        protected LuaTable _LuaTarget;
        protected Delegate _LuaHandler;
        protected LuaTable _LuaParam;

        protected void SetLuaHandler(LuaTable target, Delegate handler, LuaTable param)
        {
            _LuaTarget = target;
            _LuaHandler = handler;
            _LuaParam = param;
        }

        public void ClearLuaHandler()
        {
            SetLuaHandler(null, null, null);
        }
    }
}
