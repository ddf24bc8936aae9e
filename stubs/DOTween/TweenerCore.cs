// Stand-in for DOTween's DG.Tweening.Core.TweenerCore<T1, T2, TPlugOptions>: a tween that reads its
// target through getter and writes it through setter, from startValue (the getter's value when it
// was made) to endValue (of the target's own type). Changing the values (and the duration, when one is given) rewinds it: it
// runs again from startValue, unless it has already ended. changeValue and plugOptions are held.
using System;

namespace DG.Tweening.Core
{
    public class TweenerCore<T1, T2, TPlugOptions> : Tweener where TPlugOptions : struct
    {
        public T2 startValue;
        public T2 endValue;
        public T2 changeValue;
        public TPlugOptions plugOptions;
        public DOGetter<T1> getter;
        public DOSetter<T1> setter;

        TweenerCore(float duration, Func<float, bool> apply)
            : base(duration, apply)
        {
        }

        /// <summary>A running tween; lerp gives the value a fraction (0..1) of the way, and the
        /// target is gone when alive answers false.</summary>
        internal static TweenerCore<T1, T2, TPlugOptions> Start(DOGetter<T1> getter, DOSetter<T1> setter, T2 endValue, float duration, Func<T2, T2, float, T1> lerp, Func<bool> alive)
        {
            TweenerCore<T1, T2, TPlugOptions> tween = null;
            tween = new TweenerCore<T1, T2, TPlugOptions>(duration, s =>
            {
                if (!alive()) return false;
                tween.setter(lerp(tween.startValue, tween.endValue, s));
                return true;
            });
            tween.getter = getter;
            tween.setter = setter;
            tween.startValue = (T2)(object)getter();
            tween.endValue = endValue;
            return tween;
        }

        public TweenerCore<T1, T2, TPlugOptions> ChangeStartValue(T2 newStartValue, float newDuration = -1f)
        {
            return ChangeValues(newStartValue, endValue, newDuration);
        }

        public TweenerCore<T1, T2, TPlugOptions> ChangeEndValue(T2 newEndValue, bool snapStartValue)
        {
            return ChangeEndValue(newEndValue, -1f, snapStartValue);
        }

        /// <summary>snapStartValue starts again from the target's current value.</summary>
        public TweenerCore<T1, T2, TPlugOptions> ChangeEndValue(T2 newEndValue, float newDuration = -1f, bool snapStartValue = false)
        {
            return ChangeValues(snapStartValue ? (T2)(object)getter() : startValue, newEndValue, newDuration);
        }

        public TweenerCore<T1, T2, TPlugOptions> ChangeValues(T2 newStartValue, T2 newEndValue, float newDuration = -1f)
        {
            startValue = newStartValue;
            endValue = newEndValue;
            Rewind(newDuration);
            return this;
        }

        public Tweener ChangeStartValue(object newStartValue, float newDuration = -1f)
        {
            return ChangeStartValue((T2)newStartValue, newDuration);
        }

        public Tweener ChangeEndValue(object newEndValue, bool snapStartValue)
        {
            return ChangeEndValue((T2)newEndValue, snapStartValue);
        }

        public Tweener ChangeEndValue(object newEndValue, float newDuration = -1f, bool snapStartValue = false)
        {
            return ChangeEndValue((T2)newEndValue, newDuration, snapStartValue);
        }

        public Tweener ChangeValues(object newStartValue, object newEndValue, float newDuration = -1f)
        {
            return ChangeValues((T2)newStartValue, (T2)newEndValue, newDuration);
        }
    }
}
