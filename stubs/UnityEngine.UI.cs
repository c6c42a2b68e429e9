// Stand-in for UnityEngine.UI and UnityEngine.Events: the events, graphics, button and slider
// that the game's scripts call.
using System.Collections.Generic;

namespace UnityEngine.Events
{
    public delegate void UnityAction();
    public delegate void UnityAction<T0>(T0 arg0);

    public abstract class UnityEventBase
    {
        internal abstract UnityEventBase Copy();
    }

    public class UnityEvent : UnityEventBase
    {
        List<UnityAction> calls = new List<UnityAction>();
        public void AddListener(UnityAction call) => calls.Add(call);
        public void Invoke() { foreach (var call in calls.ToArray()) { call(); } }

        internal override UnityEventBase Copy()
        {
            var copy = (UnityEvent)MemberwiseClone();
            copy.calls = new List<UnityAction>(calls);
            return copy;
        }
    }

    public class UnityEvent<T0> : UnityEventBase
    {
        List<UnityAction<T0>> calls = new List<UnityAction<T0>>();
        public void AddListener(UnityAction<T0> call) => calls.Add(call);
        public void Invoke(T0 arg0) { foreach (var call in calls.ToArray()) { call(arg0); } }

        internal override UnityEventBase Copy()
        {
            var copy = (UnityEvent<T0>)MemberwiseClone();
            copy.calls = new List<UnityAction<T0>>(calls);
            return copy;
        }
    }
}

namespace UnityEngine.UI
{
    using UnityEngine.Events;

    /// <summary>
    /// Unity's Graphic is abstract; here it is a plain Behaviour that holds only a colour.
    /// </summary>
    public class Graphic : Behaviour
    {
        public Color color = Color.white;
    }

    public class Image : Graphic
    {
        public Sprite sprite;
    }

    public class Text : Graphic
    {
        public string text = "";
    }

    public class Button : Behaviour
    {
        public class ButtonClickedEvent : UnityEvent { }
        public ButtonClickedEvent onClick = new ButtonClickedEvent();
    }

    /// <summary>The value stays within 0 and maxValue; onValueChanged fires when it changes.</summary>
    public class Slider : Behaviour
    {
        public class SliderEvent : UnityEvent<float> { }
        public SliderEvent onValueChanged = new SliderEvent();
        float mValue, mMaxValue = 1f;

        public float maxValue
        {
            get => mMaxValue;
            set { mMaxValue = value; this.value = mValue; }
        }

        public float value
        {
            get => mValue;
            set
            {
                // The lower bound is fixed at 0, because this stub has no minValue or
                // wholeNumbers, which Unity's Slider uses to clamp and round.
                float v = value < 0 ? 0 : value > mMaxValue ? mMaxValue : value;
                if (v == mValue) { return; }
                mValue = v;
                onValueChanged.Invoke(v);
            }
        }
    }
}
