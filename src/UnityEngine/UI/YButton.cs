using System;
using SLua;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    /// <summary>
    /// The game's button: a click calls the Lua handler, at most once per cooldown.
    /// </summary>
    public class YButton : YSelectable, IPointerClickHandler
    {
        private float _CDTime;
        private float _LastClickTime = float.NegativeInfinity;

        public void SetClickHandler(LuaTable target, Action<LuaTable, YSelectable, LuaTable> handler)
        {
            SetClickHandler(target, handler, null);
        }

        public void SetClickHandler(LuaTable target, Action<LuaTable, YSelectable, LuaTable> handler, LuaTable param)
        {
            SetLuaHandler(target, handler, param);
        }

        /// <summary>
        /// A click sooner than this many seconds after the last one accepted is ignored.
        /// </summary>
        public void SetCDTime(float seconds)
        {
            _CDTime = seconds;
        }

        /// <summary>
        /// The text of the button's label, the YLabel under it.
        /// </summary>
        public string text
        {
            set
            {
                YLabel label = GetComponentInChildren<YLabel>(true);
                if (label != null)
                    label.text = value;
            }
        }

        public void OnPointerClick(PointerEventData eventData)
        {
            if (!IsActive() || !IsInteractable())
                return;
            if (Time.unscaledTime - _LastClickTime < _CDTime)
                return;
            _LastClickTime = Time.unscaledTime;
            var handler = _LuaHandler as Action<LuaTable, YSelectable, LuaTable>;
            if (handler != null)
                handler(_LuaTarget, this, _LuaParam);
        }
    }
}
