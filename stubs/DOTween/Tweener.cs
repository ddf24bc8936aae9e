// Stand-in for DOTween's DG.Tweening.Tweener: a tween of one value from a start to an end value.
using System;

namespace DG.Tweening
{
    public abstract class Tweener : Tween
    {
        internal Tweener(float duration, Func<float, bool> apply)
            : base(duration, apply)
        {
        }
    }
}
