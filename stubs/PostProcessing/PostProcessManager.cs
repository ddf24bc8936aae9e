// Stand-in for UnityEngine.Rendering.PostProcessing.PostProcessManager (Post Processing plug-in):
// the enabled volumes, found by the layer of their GameObject.
using System;
using System.Collections.Generic;

namespace UnityEngine.Rendering.PostProcessing
{
    public sealed class PostProcessManager
    {
        static PostProcessManager s_Instance;

        internal readonly List<PostProcessVolume> volumes = new List<PostProcessVolume>();

        /// <summary>The effect settings types the plug-in knows; the stand-in has none.</summary>
        public readonly Dictionary<Type, PostProcessAttribute> settingsTypes = new Dictionary<Type, PostProcessAttribute>();

        public static PostProcessManager instance
        {
            get { return s_Instance ?? (s_Instance = new PostProcessManager()); }
        }

        /// <summary>Adds to results the volumes on the layer's volume layers; skipDisabled leaves
        /// out switched-off ones, skipZeroWeight those of weight 0.</summary>
        public void GetActiveVolumes(PostProcessLayer layer, List<PostProcessVolume> results, bool skipDisabled, bool skipZeroWeight)
        {
            foreach (var volume in volumes)
            {
                if (volume == null || (layer.volumeLayer.value & (1 << volume.gameObject.layer)) == 0) continue;
                if (skipDisabled && !volume.enabled) continue;
                if (skipZeroWeight && volume.weight <= 0f) continue;
                results.Add(volume);
            }
        }

        public PostProcessVolume GetHighestPriorityVolume(PostProcessLayer layer)
        {
            if (layer == null) throw new ArgumentNullException("layer");
            return GetHighestPriorityVolume(layer.volumeLayer);
        }

        /// <summary>The enabled volume of highest priority on a layer in mask; null if none.</summary>
        public PostProcessVolume GetHighestPriorityVolume(LayerMask mask)
        {
            PostProcessVolume highest = null;
            foreach (var volume in volumes)
            {
                if (volume == null || !volume.enabled || (mask.value & (1 << volume.gameObject.layer)) == 0) continue;
                if (highest == null || volume.priority > highest.priority) highest = volume;
            }
            return highest;
        }

        /// <summary>A new global volume on a new GameObject on layer, with a profile of its own
        /// holding settings.</summary>
        public PostProcessVolume QuickVolume(int layer, float priority, params PostProcessEffectSettings[] settings)
        {
            var go = new GameObject("Quick Volume") { layer = layer };
            var volume = go.AddComponent<PostProcessVolume>();
            volume.priority = priority;
            volume.isGlobal = true;
            foreach (var effect in settings) volume.profile.AddSettings(effect);
            return volume;
        }
    }
}
