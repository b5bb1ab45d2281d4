// Stand-in for UnityEngine.UI.Selectable, Button, Toggle, Slider and InputField (engine UI): plain state; the
// Toggle/Slider/InputField setters fire onValueChanged when the value changes.
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public partial class Selectable : UIBehaviour
    {
        public bool interactable = true;
    }

    public partial class Button : Selectable { }

    public partial class Toggle : Selectable
    {
        public partial class ToggleEvent : UnityEvent<bool> { }

        [SerializeField] bool mIsOn;

        public ToggleEvent onValueChanged = new ToggleEvent();

        public bool isOn
        {
            get { return mIsOn; }
            set
            {
                if (mIsOn == value)
                    return;
                mIsOn = value;
                onValueChanged.Invoke(mIsOn);
            }
        }
    }

    public partial class Slider : Selectable
    {
        public partial class SliderEvent : UnityEvent<float> { }

        [SerializeField] float mValue;

        public SliderEvent onValueChanged = new SliderEvent();

        // Clamped to the default range 0..1.
        public virtual float value
        {
            get { return mValue; }
            set
            {
                float v = Mathf.Clamp01(value);
                if (mValue == v)
                    return;
                mValue = v;
                onValueChanged.Invoke(v);
            }
        }
    }

    public partial class InputField : Selectable
    {
        public delegate char OnValidateInput(string text, int charIndex, char addedChar);
        public partial class OnChangeEvent : UnityEvent<string> { }

        [SerializeField] protected string mText = string.Empty;

        public OnChangeEvent onValueChanged = new OnChangeEvent();

        /// <summary>
        /// Unlike Unity's InputField, no character validation, length limit or line-type filtering
        /// runs here; any non-null string is stored unchanged.
        /// </summary>
        public string text
        {
            get { return mText; }
            set
            {
                string v = value ?? string.Empty;
                if (mText == v)
                    return;
                mText = v;
                onValueChanged.Invoke(mText);
            }
        }
    }
}
