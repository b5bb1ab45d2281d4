// Stand-in for UnityEngine.UI.Selectable, Button, Toggle, ToggleGroup, Slider and InputField (engine UI): plain
// state; the Toggle/Slider/InputField setters fire onValueChanged when the value changes; a Button click
// (pointer click event) fires onClick.
using System.Collections.Generic;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public partial class Selectable : UIBehaviour
    {
        public bool interactable = true;

        public virtual bool IsInteractable()
        {
            return interactable && IsActive();
        }
    }

    public partial class Button : Selectable, IPointerClickHandler
    {
        public partial class ButtonClickedEvent : UnityEvent { }

        public ButtonClickedEvent onClick = new ButtonClickedEvent();

        // Listeners added at run time are not copied by Instantiate (as in Unity).
        internal override void ResetEngineState()
        {
            base.ResetEngineState();
            onClick = new ButtonClickedEvent();
        }

        public virtual void OnPointerClick(PointerEventData eventData)
        {
            if (eventData.button != PointerEventData.InputButton.Left || !IsInteractable())
                return;
            onClick.Invoke();
        }
    }

    public partial class Toggle : Selectable, IPointerClickHandler
    {
        public partial class ToggleEvent : UnityEvent<bool> { }

        bool m_IsOn;
        ToggleGroup m_Group;

        public ToggleEvent onValueChanged = new ToggleEvent();

        internal override void ResetEngineState()
        {
            base.ResetEngineState();
            onValueChanged = new ToggleEvent();
        }

        // An enabled toggle belongs to its group.
        protected virtual void OnEnable()
        {
            if (m_Group != null) m_Group.RegisterToggle(this);
        }

        protected virtual void OnDisable()
        {
            if (m_Group != null) m_Group.UnregisterToggle(this);
        }

        public ToggleGroup group
        {
            get { return m_Group; }
            set
            {
                if (m_Group != null) m_Group.UnregisterToggle(this);
                m_Group = value;
                if (m_Group != null) m_Group.RegisterToggle(this);
                if (m_Group != null && m_IsOn) m_Group.NotifyToggleOn(this);
            }
        }

        public bool isOn
        {
            get { return m_IsOn; }
            set { Set(value, true); }
        }

        void Set(bool value, bool sendCallback)
        {
            if (m_IsOn == value)
                return;
            // A group that may not be empty keeps its last toggle on.
            if (m_Group != null && !value && !m_Group.allowSwitchOff && m_Group.OnlyOn(this))
                return;
            m_IsOn = value;
            if (m_Group != null && value)
                m_Group.NotifyToggleOn(this);
            if (sendCallback)
                onValueChanged.Invoke(m_IsOn);
        }

        public virtual void OnPointerClick(PointerEventData eventData)
        {
            if (eventData.button != PointerEventData.InputButton.Left || !IsInteractable())
                return;
            isOn = !isOn;
        }
    }

    public partial class ToggleGroup : UIBehaviour
    {
        List<Toggle> m_Toggles = new List<Toggle>();

        internal override void ResetEngineState()
        {
            base.ResetEngineState();
            m_Toggles = new List<Toggle>();
        }

        public bool allowSwitchOff;

        internal void RegisterToggle(Toggle toggle) { if (!m_Toggles.Contains(toggle)) m_Toggles.Add(toggle); }
        internal void UnregisterToggle(Toggle toggle) { m_Toggles.Remove(toggle); }

        internal bool OnlyOn(Toggle toggle)
        {
            foreach (var t in m_Toggles)
                if (t != toggle && t.isOn) return false;
            return true;
        }

        // Turning one toggle on turns the others of the group off.
        public void NotifyToggleOn(Toggle toggle)
        {
            foreach (var t in m_Toggles.ToArray())
            {
                if (t != toggle && t.isOn)
                {
                    bool allow = allowSwitchOff;
                    allowSwitchOff = true;
                    t.isOn = false;
                    allowSwitchOff = allow;
                }
            }
        }
    }

    public partial class Slider : Selectable
    {
        public partial class SliderEvent : UnityEvent<float> { }

        float m_Value;

        public float minValue = 0f;
        public float maxValue = 1f;
        public SliderEvent onValueChanged = new SliderEvent();

        internal override void ResetEngineState()
        {
            base.ResetEngineState();
            onValueChanged = new SliderEvent();
        }

        // Clamped to minValue..maxValue.
        public virtual float value
        {
            get { return m_Value; }
            set
            {
                float v = Mathf.Clamp(value, minValue, maxValue);
                if (m_Value == v)
                    return;
                m_Value = v;
                onValueChanged.Invoke(v);
            }
        }
    }

    public partial class InputField : Selectable
    {
        public delegate char OnValidateInput(string text, int charIndex, char addedChar);
        public partial class OnChangeEvent : UnityEvent<string> { }
        public partial class SubmitEvent : UnityEvent<string> { }

        protected string m_Text = string.Empty;

        public int characterLimit;
        public OnChangeEvent onValueChanged = new OnChangeEvent();
        public SubmitEvent onEndEdit = new SubmitEvent();
        public OnValidateInput onValidateInput;

        internal override void ResetEngineState()
        {
            base.ResetEngineState();
            onValueChanged = new OnChangeEvent();
            onEndEdit = new SubmitEvent();
        }

        public string text
        {
            get { return m_Text; }
            set
            {
                string v = value ?? string.Empty;
                if (characterLimit > 0 && v.Length > characterLimit)
                    v = v.Substring(0, characterLimit);
                if (m_Text == v)
                    return;
                m_Text = v;
                onValueChanged.Invoke(m_Text);
            }
        }
    }
}
