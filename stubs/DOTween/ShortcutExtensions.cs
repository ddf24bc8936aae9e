// Stand-in for DOTween's DG.Tweening.ShortcutExtensions: tweens started from an engine object.
using DG.Tweening.Core;
using DG.Tweening.Plugins.Options;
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

        /// <summary>Turns rotation from where it is now to endValue over duration seconds.</summary>
        public static TweenerCore<Quaternion, Quaternion, NoOptions> DORotateQuaternion(this Transform target, Quaternion endValue, float duration)
        {
            return TweenerCore<Quaternion, Quaternion, NoOptions>.Start(() => target.rotation, v => target.rotation = v, endValue, duration, Nlerp, () => target != null);
        }

        /// <summary>The rotation a fraction t of the way from a to b, the short way round.</summary>
        static Quaternion Nlerp(Quaternion a, Quaternion b, float t)
        {
            float sign = a.x * b.x + a.y * b.y + a.z * b.z + a.w * b.w < 0f ? -1f : 1f;
            var q = new Quaternion(a.x + (sign * b.x - a.x) * t, a.y + (sign * b.y - a.y) * t, a.z + (sign * b.z - a.z) * t, a.w + (sign * b.w - a.w) * t);
            float n = (float)System.Math.Sqrt(q.x * q.x + q.y * q.y + q.z * q.z + q.w * q.w);
            return new Quaternion(q.x / n, q.y / n, q.z / n, q.w / n);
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
