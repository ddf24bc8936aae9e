// Stand-in for UnityEngine.Rendering.PostProcessing.PostProcessProfile (Post Processing plug-in):
// the effect settings of a volume, at most one of each type. A change marks it dirty.
using System;
using System.Collections.Generic;

namespace UnityEngine.Rendering.PostProcessing
{
    public sealed class PostProcessProfile : ScriptableObject
    {
        public List<PostProcessEffectSettings> settings = new List<PostProcessEffectSettings>();
        public bool isDirty = true;

        public PostProcessEffectSettings AddSettings(Type type)
        {
            // This stub builds the effect with Activator.CreateInstance and sets nothing on it,
            // while the plug-in uses ScriptableObject.CreateInstance and then names and enables
            // the new effect.
            return AddSettings((PostProcessEffectSettings)Activator.CreateInstance(type));
        }

        public PostProcessEffectSettings AddSettings(PostProcessEffectSettings effect)
        {
            if (HasSettings(effect.GetType())) throw new InvalidOperationException("An effect of type " + effect.GetType() + " is already in the profile");
            settings.Add(effect);
            isDirty = true;
            return effect;
        }

        public void RemoveSettings(Type type)
        {
            int index = settings.FindIndex(s => s.GetType() == type);
            if (index < 0) throw new InvalidOperationException("No effect of type " + type + " in the profile");
            settings.RemoveAt(index);
            isDirty = true;
        }

        public bool HasSettings(Type type)
        {
            return settings.Exists(s => s.GetType() == type);
        }
    }
}
