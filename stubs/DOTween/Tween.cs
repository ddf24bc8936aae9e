// Stand-in for DOTween's DG.Tweening.Tween: an animation running over a duration. The engine
// stand-in's frame step (UnityStandIn.EngineLoop.Step) advances every running tween after the
// scripts' Update, with DOTween's default ease (OutQuad); a tween ends at its end value, or as soon
// as its target is destroyed.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening
{
    public abstract class Tween
    {
        static readonly List<Tween> running = new List<Tween>();

        float duration;
        readonly Func<float, bool> apply;
        float elapsed;

        /// <summary>apply moves the target to a fraction (0..1) of the way; false when the target is gone.</summary>
        internal Tween(float duration, Func<float, bool> apply)
        {
            this.duration = duration;
            this.apply = apply;
            running.Add(this);
        }

        /// <summary>Runs again from the start, over newDuration seconds when that is not negative.</summary>
        internal void Rewind(float newDuration)
        {
            if (newDuration >= 0f) duration = newDuration;
            elapsed = 0f;
        }

        internal static void StepAll(float deltaTime)
        {
            foreach (var tween in running.ToArray())
            {
                tween.elapsed += deltaTime;
                float s = tween.duration > 0f ? Mathf.Clamp01(tween.elapsed / tween.duration) : 1f;
                if (!tween.apply(1f - (1f - s) * (1f - s)) || s >= 1f) running.Remove(tween);
            }
        }
    }
}
