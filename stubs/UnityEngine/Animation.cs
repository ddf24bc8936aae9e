// Stand-in for UnityEngine.Animation, the legacy animation player (plain): its states, one for each
// clip added, found by the clip's name.
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class Animation : Behaviour
    {
        readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();

        /// <summary>The state of the clip with this name, or null.</summary>
        public AnimationState this[string name]
        {
            get { return states.TryGetValue(name, out var state) ? state : null; }
        }

        /// <summary>Adds the clip under newName, replacing a state of that name.</summary>
        public void AddClip(AnimationClip clip, string newName)
        {
            states[newName] = new AnimationState { name = newName, clip = clip };
        }
    }
}
