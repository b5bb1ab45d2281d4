// Stand-in for DOTween (DG.Tweening, third-party tween library): no animation over time; a tween applies its end
// value at once through its setter and is then complete.
using DG.Tweening.Core;
using UnityEngine;

namespace DG.Tweening.Core
{
    public delegate T DOGetter<out T>();
    public delegate void DOSetter<in T>(T pNewValue);
}

namespace DG.Tweening
{
    public delegate void TweenCallback();

    public enum Ease { Unset = 0, Linear = 1 }

    public abstract partial class Tween
    {
        public float duration;
        public Ease ease = Ease.Unset;
    }

    public partial class Tweener : Tween
    {
        internal Tweener(float duration) { this.duration = duration; }
    }

    public static partial class DOTween
    {
        // Sets the alpha of the colour that getter reads to endValue through setter.
        public static Tweener ToAlpha(DOGetter<Color> getter, DOSetter<Color> setter, float endValue, float duration)
        {
            Color c = getter();
            c.a = endValue;
            setter(c);
            return new Tweener(duration);
        }
    }

    public static partial class ShortcutExtensions
    {
        // The text shows its end value at once.
        public static Tweener DOText(this UnityEngine.UI.Text target, string endValue, float duration, bool richTextEnabled = true)
        {
            target.text = endValue;
            return new Tweener(duration);
        }
    }

    public static partial class TweenSettingsExtensions
    {
        public static T SetEase<T>(this T t, Ease ease) where T : Tween
        {
            t.ease = ease;
            return t;
        }
    }
}
