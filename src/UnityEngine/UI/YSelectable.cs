using SLua;

namespace UnityEngine.UI
{
    /// <summary>
    /// The game's selectable, base of YButton and YToggle: the Lua target and param that their
    /// handlers are called with.
    /// </summary>
    public class YSelectable : Selectable
    {
        protected LuaTable _LuaTarget;
        protected LuaTable _LuaParam;

        public virtual void ClearLuaHandler()
        {
            _LuaTarget = null;
            _LuaParam = null;
        }
    }
}
