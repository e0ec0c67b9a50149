/*
 * A toggle control and its group, built on YSelectable. YToggle keeps its on state and fades its
 * graphic to show it. On every change it invokes onValueChanged and then the Lua handler that
 * SetToggleHandler stores through YSelectable's SetLuaHandler. While enabled, a toggle registers
 * with its YToggleGroup. Turning one member on makes the group switch every other member off
 * through their isOn setters, so each of those raises its own change events.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SLua;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    /// <summary>
    /// Unity's Toggle rebuilt on YSelectable, with a Lua handler called on each change.
    /// </summary>
    public class YToggle : YSelectable, IPointerClickHandler, ISubmitHandler, ICanvasElement
    {
        public enum ToggleTransition
        {
            None,
            Fade,
        }

        public class ToggleEvent : UnityEvent<bool>
        {
        }

        /// <summary>
        /// Used only with the Fade transition; None and instant effects set the alpha at once.
        /// </summary>
        public ToggleTransition toggleTransition = ToggleTransition.Fade;
        public Graphic graphic;
        public float fadeDuration = 0.1f;
        public ToggleEvent onValueChanged = new ToggleEvent();

        /// <summary>
        /// Lets a click switch off this toggle while it is the one on in its group.
        /// </summary>
        public bool allowOffInGroupManually;

        [SerializeField] private YToggleGroup _Group;
        [SerializeField] private bool _IsOn;

        public YToggleGroup group
        {
            get { return _Group; }
            // Leaves the old group, stores the new one and joins it if this toggle is active; if
            // this toggle is on, the group's other members are switched off.
            set { SetToggleGroup(value, true); }
        }

        public bool isOn
        {
            get { return _IsOn; }
            // An assignment from code is never manual, so in a group without allowSwitchOff and
            // with no other toggle on, isOn = false is undone and the toggle stays on.
            set { Set(value, false); }
        }

        public void SetToggleHandler(LuaTable target, Action<LuaTable, YSelectable, bool, LuaTable> handler)
        {
            SetToggleHandler(target, handler, null);
        }

        public void SetToggleHandler(LuaTable target, Action<LuaTable, YSelectable, bool, LuaTable> handler, LuaTable param)
        {
            SetLuaHandler(target, handler, param);
        }

        // Outside the editor a toggle has nothing to rebuild, as Unity's Toggle.
        public virtual void Rebuild(CanvasUpdate executing) {}
        public virtual void LayoutComplete() {}
        public virtual void GraphicUpdateComplete() {}

        protected override void OnEnable()
        {
            base.OnEnable();
            // Rejoins the serialised group without reassigning _Group.
            SetToggleGroup(_Group, false);
            PlayEffect(true);
        }

        // A graphic assigned before the first frame shows the state at once.
        protected override void Start()
        {
            PlayEffect(true);
        }

        protected override void OnDisable()
        {
            // Leaves the group but keeps _Group, so re-enabling the toggle rejoins it.
            SetToggleGroup(null, false);
            base.OnDisable();
        }

        private void SetToggleGroup(YToggleGroup newGroup, bool setMemberValue)
        {
            // Unregisters from the current _Group even when setMemberValue is false; registration
            // then uses newGroup.
            if (_Group != null)
                _Group.UnregisterToggle(this);
            if (setMemberValue)
                _Group = newGroup;
            // A toggle that is not active keeps the stored group and joins it only in OnEnable.
            if (newGroup != null && IsActive())
            {
                newGroup.RegisterToggle(this);
                if (_IsOn)
                    newGroup.NotifyToggleOn(this);
            }
        }

        // A toggle switched off in a group that allows none off stays on, unless the switch is a
        // manual one that allowOffInGroupManually lets through.
        private void Set(bool value, bool manual)
        {
            // A trace with allowSwitchOff false and this toggle the only one on: Set(false, false)
            // clears _IsOn, AnyTogglesOn is then false, so the toggle is forced back on, and
            // onValueChanged still fires, with true.
            if (_IsOn == value)
                return;
            _IsOn = value;
            if (_Group != null && _Group.isActiveAndEnabled && IsActive())
            {
                // When _IsOn is true, the group is told to switch the others off. A manual switch
                // from a click with allowOffInGroupManually skips the re-enable, leaving the group
                // with none on.
                if (_IsOn || (!_Group.AnyTogglesOn() && !_Group.allowSwitchOff && !manual))
                {
                    _IsOn = true;
                    _Group.NotifyToggleOn(this);
                }
            }
            // With the None transition the change shows instantly; with Fade it cross-fades over
            // fadeDuration.
            PlayEffect(toggleTransition == ToggleTransition.None);
            onValueChanged.Invoke(_IsOn);
            // Only a handler of this exact delegate type is called; a _LuaHandler of any other
            // type is skipped.
            var handler = _LuaHandler as Action<LuaTable, YSelectable, bool, LuaTable>;
            if (handler != null)
                handler(_LuaTarget, this, _IsOn, _LuaParam);
        }

        private void PlayEffect(bool instant)
        {
            if (graphic == null)
                return;
            // The last argument makes the fade ignore Time.timeScale, so it runs even while the
            // game is paused.
            graphic.CrossFadeAlpha(_IsOn ? 1f : 0f, instant ? 0f : fadeDuration, true);
        }

        private void InternalToggle()
        {
            // A toggle that is inactive or not interactable ignores clicks and submits.
            if (!IsActive() || !IsInteractable())
                return;
            Set(!_IsOn, allowOffInGroupManually);
        }

        public virtual void OnPointerClick(PointerEventData eventData)
        {
            InternalToggle();
        }

        public virtual void OnSubmit(BaseEventData eventData)
        {
            InternalToggle();
        }
    }

    /// <summary>
    /// Keeps at most one of its toggles on, and one always on unless allowSwitchOff, as Unity's
    /// ToggleGroup does.
    /// </summary>
    public class YToggleGroup : EventSystems.UIBehaviour
    {
        public bool allowSwitchOff;

        private readonly List<YToggle> _Toggles = new List<YToggle>();

        protected override void Start()
        {
            // By Start, toggles enabled with the scene have registered in their OnEnable, so the
            // fix-up sees them.
            EnsureValidState();
        }

        public void NotifyToggleOn(YToggle toggle)
        {
            // Iterates a copy, since switching a member off runs its handlers, which may register
            // or unregister toggles.
            foreach (YToggle other in _Toggles.ToArray())
            {
                if (other != toggle)
                    other.isOn = false;
            }
        }

        public void RegisterToggle(YToggle toggle)
        {
            // Duplicates are ignored, so repeated OnEnable calls leave one entry per toggle.
            if (!_Toggles.Contains(toggle))
                _Toggles.Add(toggle);
        }

        public void UnregisterToggle(YToggle toggle)
        {
            _Toggles.Remove(toggle);
        }

        public bool AnyTogglesOn()
        {
            return _Toggles.Any(t => t.isOn);
        }

        public void EnsureValidState()
        {
            // With none on and switch-off not allowed, the first registered member is turned on,
            // and its Set may already notify the group. The first member that is on then switches
            // all others off, so a group that starts with several on keeps only the earliest
            // registered one.
            if (!allowSwitchOff && !AnyTogglesOn() && _Toggles.Count != 0)
                _Toggles[0].isOn = true;
            YToggle first = _Toggles.FirstOrDefault(t => t.isOn);
            if (first != null)
                NotifyToggleOn(first);
        }
    }
}
