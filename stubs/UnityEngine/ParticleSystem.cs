// Stand-in for UnityEngine.ParticleSystem (a renderer: plain; nothing is simulated), with its trail
// module and the curve and gradient values the module holds; its main and emission modules.
namespace UnityEngine
{
    public sealed class ParticleSystem : Component
    {
        /// <summary>The trail settings, plain values.</summary>
        public struct TrailModule
        {
            public bool enabled { get; set; }
            public ParticleSystemTrailMode mode { get; set; }
            public float ratio { get; set; }
            public MinMaxCurve lifetime { get; set; }
            public float lifetimeMultiplier { get; set; }
            public float minVertexDistance { get; set; }
            public ParticleSystemTrailTextureMode textureMode { get; set; }
            public bool worldSpace { get; set; }
            public bool dieWithParticles { get; set; }
            public bool sizeAffectsWidth { get; set; }
            public bool sizeAffectsLifetime { get; set; }
            public bool inheritParticleColor { get; set; }
            public MinMaxGradient colorOverLifetime { get; set; }
            public MinMaxCurve widthOverTrail { get; set; }
            public float widthOverTrailMultiplier { get; set; }
            public MinMaxGradient colorOverTrail { get; set; }
            public bool generateLightingData { get; set; }
            public int ribbonCount { get; set; }
            public float shadowBias { get; set; }
            public bool splitSubEmitterRibbons { get; set; }
            public bool attachRibbonsToTransform { get; set; }
        }

        public struct MainModule
        {
        }

        public struct EmissionModule
        {
        }

        /// <summary>A value of a module that may vary over time.</summary>
        public struct MinMaxCurve
        {
        }

        /// <summary>A colour of a module that may vary over time.</summary>
        public struct MinMaxGradient
        {
        }
    }
}
