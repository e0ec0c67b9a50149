/*
 * A Unity event-system component that receives every pointer, drag, selection and navigation event
 * sent to its object and forwards each one to the Lua callbacks registered for that event type.
 * Each interface method only names its EventTriggerType and calls Execute. Execute walks the
 * triggers list and calls every matching entry with that entry's caller table, the event data and
 * its args table. Entries are YEntry objects appended to the public triggers list, and SetLuaFunc
 * fills all four of an entry's fields in one call.
 */
using System;
using System.Collections.Generic;
using SLua;

namespace UnityEngine.EventSystems
{
    /// <summary>
    /// Calls the Lua callback of every entry whose eventID matches an engine event it receives.
    /// </summary>
    public class YEventTrigger : MonoBehaviour, IPointerEnterHandler, IPointerExitHandler, IPointerDownHandler, IPointerUpHandler,
        IPointerClickHandler, IDragHandler, IDropHandler, IScrollHandler, IUpdateSelectedHandler, ISelectHandler, IDeselectHandler,
        IMoveHandler, IInitializePotentialDragHandler, IBeginDragHandler, IEndDragHandler, ISubmitHandler, ICancelHandler
    {
        public class YEntry
        {
            /// <summary>
            /// A new entry listens for PointerClick until SetLuaFunc or a direct assignment changes
            /// eventID.
            /// </summary>
            public EventTriggerType eventID = EventTriggerType.PointerClick;
            public Action<LuaTable, BaseEventData, LuaTable> callback;
            public LuaTable caller;
            public LuaTable args;

            public void SetLuaFunc(EventTriggerType eventID, LuaTable caller, Action<LuaTable, BaseEventData, LuaTable> callback, LuaTable args)
            {
                this.eventID = eventID;
                this.caller = caller;
                this.callback = callback;
                this.args = args;
            }
        }

        /// <summary>
        /// Public and mutable; the order of entries is the order in which their callbacks run.
        /// </summary>
        public List<YEntry> triggers = new List<YEntry>();

        private void Execute(EventTriggerType id, BaseEventData eventData)
        {
            // Iterating a copy lets a callback add or remove entries without breaking the loop. An
            // entry added during a pass first runs on the next event. An entry removed during a
            // pass is still called in that pass if it comes later in the list and matches.
            foreach (YEntry entry in triggers.ToArray())
            {
                // Several entries may share an eventID and are all called; an entry with no
                // callback is skipped.
                if (entry.eventID == id && entry.callback != null)
                    entry.callback(entry.caller, eventData, entry.args);
            }
        }

        /// <summary>
        /// Pointer handlers pass their PointerEventData on as BaseEventData, so every callback
        /// receives it under that type.
        /// </summary>
        public void OnPointerEnter(PointerEventData eventData) { Execute(EventTriggerType.PointerEnter, eventData); }
        public void OnPointerExit(PointerEventData eventData) { Execute(EventTriggerType.PointerExit, eventData); }
        public void OnPointerDown(PointerEventData eventData) { Execute(EventTriggerType.PointerDown, eventData); }
        public void OnPointerUp(PointerEventData eventData) { Execute(EventTriggerType.PointerUp, eventData); }
        public void OnPointerClick(PointerEventData eventData) { Execute(EventTriggerType.PointerClick, eventData); }
        public void OnDrag(PointerEventData eventData) { Execute(EventTriggerType.Drag, eventData); }
        public void OnDrop(PointerEventData eventData) { Execute(EventTriggerType.Drop, eventData); }
        public void OnScroll(PointerEventData eventData) { Execute(EventTriggerType.Scroll, eventData); }
        public void OnUpdateSelected(BaseEventData eventData) { Execute(EventTriggerType.UpdateSelected, eventData); }
        public void OnSelect(BaseEventData eventData) { Execute(EventTriggerType.Select, eventData); }
        public void OnDeselect(BaseEventData eventData) { Execute(EventTriggerType.Deselect, eventData); }
        public void OnMove(BaseEventData eventData) { Execute(EventTriggerType.Move, eventData); }
        public void OnInitializePotentialDrag(PointerEventData eventData) { Execute(EventTriggerType.InitializePotentialDrag, eventData); }
        public void OnBeginDrag(PointerEventData eventData) { Execute(EventTriggerType.BeginDrag, eventData); }
        public void OnEndDrag(PointerEventData eventData) { Execute(EventTriggerType.EndDrag, eventData); }
        public void OnSubmit(BaseEventData eventData) { Execute(EventTriggerType.Submit, eventData); }
        public void OnCancel(BaseEventData eventData) { Execute(EventTriggerType.Cancel, eventData); }
    }
}
