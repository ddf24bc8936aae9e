// Stand-in for UnityEngine.AnimationCurve: keys sorted by time, read with an ease between each
// pair (the cubic that flat tangents give). Outside the keys the wrap modes apply: PingPong runs
// back and forth, Loop repeats, the others hold the end value.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class AnimationCurve
    {
        readonly List<Keyframe> keys = new List<Keyframe>();

        public WrapMode preWrapMode { get; set; }
        public WrapMode postWrapMode { get; set; }

        public AnimationCurve()
        {
        }

        /// <summary>Adds the key in time order; returns its index, or -1 if a key has that time.</summary>
        public int AddKey(Keyframe key)
        {
            int i = 0;
            while (i < keys.Count && keys[i].time < key.time) i++;
            if (i < keys.Count && keys[i].time == key.time) return -1;
            keys.Insert(i, key);
            return i;
        }

        public float Evaluate(float time)
        {
            if (keys.Count == 0) return 0f;
            float first = keys[0].time, last = keys[keys.Count - 1].time, length = last - first;
            if (length > 0f)
            {
                var mode = time < first ? preWrapMode : time > last ? postWrapMode : WrapMode.Default;
                if (mode == WrapMode.PingPong) time = first + Mathf.PingPong(time - first, length);
                else if (mode == WrapMode.Loop) time = first + (time - first) - MathF.Floor((time - first) / length) * length;
            }
            if (time <= first) return keys[0].value;
            if (time >= last) return keys[keys.Count - 1].value;
            int i = 1;
            while (keys[i].time < time) i++;
            Keyframe a = keys[i - 1], b = keys[i];
            float s = (time - a.time) / (b.time - a.time);
            return a.value + (b.value - a.value) * s * s * (3f - 2f * s);
        }
    }
}
