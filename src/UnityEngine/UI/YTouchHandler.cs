/*
 * Routes the pointer events of touchable UI graphics to Lua callbacks. ITouchable components
 * expose a YTouchHandler, and the interface's default methods send each engine pointer event to
 * it. The handler keeps one Entry per Kind and calls that entry's callback, with or without a
 * param table. YTouchableExtensions gives every ITouchable the Lua-facing setters, each writing
 * one slot through YTouchHandler.Set, and ClearLuaHandler empties all the slots. The handler also
 * tracks whether a drag began since the last press, so it can tell a plain click from one that
 * ends a drag.
 */
using System;
using SLua;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace UnityEngine.UI
{
    /// <summary>
    /// The Lua handlers of a touchable graphic and the pointer events that call them, shared by
    /// YTouchableGraphic, YTouchableImage and YTouchableLabel.
    /// </summary>
    public class YTouchHandler
    {
        /// <summary>
        /// Values index _Entries directly, so they must stay zero-based and contiguous; a new Kind
        /// also grows the array, whose length is taken from the enum.
        /// </summary>
        public enum Kind
        {
            Click,
            PointerDown,
            PointerUp,
            Drag,
            BeginDrag,
            EndDrag,
            ClickWithoutDrag,
        }

        /// <summary>
        /// A slot holds either a plain handler or a param handler; Set replaces the whole entry, so
        /// setting one form clears the other.
        /// </summary>
        private class Entry
        {
            public LuaTable target;
            public Action<LuaTable, PointerEventData> handler;
            public Action<LuaTable, PointerEventData, LuaTable> paramHandler;
            public LuaTable param;
        }

        private readonly Entry[] _Entries = new Entry[Enum.GetValues(typeof(Kind)).Length];
        /// <summary>
        /// Set by OnBeginDrag, cleared by the next OnPointerDown, and read by OnPointerClick.
        /// </summary>
        private bool _Dragged;

        public void Set(Kind kind, LuaTable target, Action<LuaTable, PointerEventData> handler)
        {
            // Replaces any earlier handler of this kind, so only one callback per kind is kept; a
            // null handler leaves an entry that Raise ignores.
            _Entries[(int)kind] = new Entry() { target = target, handler = handler };
        }

        public void Set(Kind kind, LuaTable target, Action<LuaTable, PointerEventData, LuaTable> handler, LuaTable param)
        {
            _Entries[(int)kind] = new Entry() { target = target, paramHandler = handler, param = param };
        }

        public void Clear()
        {
            // Nulls every slot; the drag flag is left as it is.
            Array.Clear(_Entries, 0, _Entries.Length);
        }

        private void Raise(Kind kind, PointerEventData eventData)
        {
            Entry e = _Entries[(int)kind];
            if (e == null)
                return;
            if (e.handler != null)
                e.handler(e.target, eventData);
            else if (e.paramHandler != null)
                e.paramHandler(e.target, eventData, e.param);
        }

        public void OnPointerDown(PointerEventData eventData)
        {
            // Each press starts a gesture with no drag yet.
            _Dragged = false;
            Raise(Kind.PointerDown, eventData);
        }

        public void OnPointerUp(PointerEventData eventData) { Raise(Kind.PointerUp, eventData); }
        public void OnDrag(PointerEventData eventData) { Raise(Kind.Drag, eventData); }
        public void OnEndDrag(PointerEventData eventData) { Raise(Kind.EndDrag, eventData); }

        public void OnBeginDrag(PointerEventData eventData)
        {
            // The event system sends BeginDrag only after the pointer moves past its drag
            // threshold, so a small jitter still counts as a click without a drag.
            _Dragged = true;
            Raise(Kind.BeginDrag, eventData);
        }

        /// <summary>
        /// A click calls the click-without-drag handler too when no drag began since the press.
        /// </summary>
        public void OnPointerClick(PointerEventData eventData)
        {
            // Click always fires first; a click that follows a drag on this object raises Click
            // only.
            Raise(Kind.Click, eventData);
            if (!_Dragged)
                Raise(Kind.ClickWithoutDrag, eventData);
        }
    }

    /// <summary>
    /// A graphic that catches touches through its YTouchHandler; the engine's pointer events
    /// reach the handler through these default implementations.
    /// </summary>
    public interface ITouchable : IPointerClickHandler, IPointerDownHandler, IPointerUpHandler, IBeginDragHandler, IDragHandler, IEndDragHandler
    {
        /// <summary>
        /// Each implementer supplies its own handler, which must not be null, because the default
        /// methods call it directly.
        /// </summary>
        YTouchHandler touchHandler { get; }

        /// <summary>
        /// Explicit interface implementations, so the event system reaches them through the
        /// interface and implementers need not declare them.
        /// </summary>
        void IPointerClickHandler.OnPointerClick(PointerEventData eventData) { touchHandler.OnPointerClick(eventData); }
        void IPointerDownHandler.OnPointerDown(PointerEventData eventData) { touchHandler.OnPointerDown(eventData); }
        void IPointerUpHandler.OnPointerUp(PointerEventData eventData) { touchHandler.OnPointerUp(eventData); }
        void IBeginDragHandler.OnBeginDrag(PointerEventData eventData) { touchHandler.OnBeginDrag(eventData); }
        void IDragHandler.OnDrag(PointerEventData eventData) { touchHandler.OnDrag(eventData); }
        void IEndDragHandler.OnEndDrag(PointerEventData eventData) { touchHandler.OnEndDrag(eventData); }
    }
}

/// <summary>
/// The Lua-facing setters of every touchable, written once. They stand in the global namespace so
/// that the bindings, which import no namespace, reach them.
/// </summary>
public static class YTouchableExtensions
{
    /// <summary>
    /// Each setter overwrites the slot for its Kind, so a second SetClickHandler replaces the
    /// first; the param overloads pass param to the handler as its third argument.
    /// </summary>
    public static void SetClickHandler(this ITouchable t, LuaTable target, Action<LuaTable, PointerEventData> handler) { t.touchHandler.Set(YTouchHandler.Kind.Click, target, handler); }
    public static void SetClickHandler(this ITouchable t, LuaTable target, Action<LuaTable, PointerEventData, LuaTable> handler, LuaTable param) { t.touchHandler.Set(YTouchHandler.Kind.Click, target, handler, param); }
    public static void SetPointerDownHandler(this ITouchable t, LuaTable target, Action<LuaTable, PointerEventData> handler) { t.touchHandler.Set(YTouchHandler.Kind.PointerDown, target, handler); }
    public static void SetPointerDownHandler(this ITouchable t, LuaTable target, Action<LuaTable, PointerEventData, LuaTable> handler, LuaTable param) { t.touchHandler.Set(YTouchHandler.Kind.PointerDown, target, handler, param); }
    public static void SetPointerUpHandler(this ITouchable t, LuaTable target, Action<LuaTable, PointerEventData> handler) { t.touchHandler.Set(YTouchHandler.Kind.PointerUp, target, handler); }
    public static void SetPointerUpHandler(this ITouchable t, LuaTable target, Action<LuaTable, PointerEventData, LuaTable> handler, LuaTable param) { t.touchHandler.Set(YTouchHandler.Kind.PointerUp, target, handler, param); }
    public static void SetDragHandler(this ITouchable t, LuaTable target, Action<LuaTable, PointerEventData> handler) { t.touchHandler.Set(YTouchHandler.Kind.Drag, target, handler); }
    public static void SetDragHandler(this ITouchable t, LuaTable target, Action<LuaTable, PointerEventData, LuaTable> handler, LuaTable param) { t.touchHandler.Set(YTouchHandler.Kind.Drag, target, handler, param); }
    public static void SetBeginDragHandler(this ITouchable t, LuaTable target, Action<LuaTable, PointerEventData> handler) { t.touchHandler.Set(YTouchHandler.Kind.BeginDrag, target, handler); }
    public static void SetBeginDragHandler(this ITouchable t, LuaTable target, Action<LuaTable, PointerEventData, LuaTable> handler, LuaTable param) { t.touchHandler.Set(YTouchHandler.Kind.BeginDrag, target, handler, param); }
    public static void SetEndDragHandler(this ITouchable t, LuaTable target, Action<LuaTable, PointerEventData> handler) { t.touchHandler.Set(YTouchHandler.Kind.EndDrag, target, handler); }
    public static void SetEndDragHandler(this ITouchable t, LuaTable target, Action<LuaTable, PointerEventData, LuaTable> handler, LuaTable param) { t.touchHandler.Set(YTouchHandler.Kind.EndDrag, target, handler, param); }
    public static void SetClickWithoutDragHandler(this ITouchable t, LuaTable target, Action<LuaTable, PointerEventData> handler) { t.touchHandler.Set(YTouchHandler.Kind.ClickWithoutDrag, target, handler); }
    public static void SetClickWithoutDragHandler(this ITouchable t, LuaTable target, Action<LuaTable, PointerEventData, LuaTable> handler, LuaTable param) { t.touchHandler.Set(YTouchHandler.Kind.ClickWithoutDrag, target, handler, param); }
    /// <summary>
    /// Removes every Kind's handler at once; events then reach no Lua code until a setter runs
    /// again.
    /// </summary>
    public static void ClearLuaHandler(this ITouchable t) { t.touchHandler.Clear(); }
}
