// Stand-in for DOTween's DG.Tweening.ShortcutExtensions: tweens started from an engine object.
using UnityEngine;

namespace DG.Tweening
{
    public static class ShortcutExtensions
    {
        /// <summary>Moves localPosition from where it is now to endValue over duration seconds.</summary>
        public static Tweener DOLocalMove(this Transform target, Vector3 endValue, float duration)
        {
            Vector3 start = target.localPosition;
            return new Move(duration, s =>
            {
                if (target == null) return false;
                target.localPosition = Vector3.Lerp(start, endValue, s);
                return true;
            });
        }

        sealed class Move : Tweener
        {
            internal Move(float duration, System.Func<float, bool> apply)
                : base(duration, apply)
            {
            }
        }
    }
}
