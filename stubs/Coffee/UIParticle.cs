// Stand-in for Coffee.UIExtensions.UIParticle (UIParticle plug-in): shows the particle systems of
// its children in a canvas (a renderer: plain; nothing is simulated or drawn). It finds the
// particle systems under itself or a given root; an instance set is put under it; scale is the x
// of scale3D, and setting it scales all three axes.
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace Coffee.UIExtensions
{
    public class UIParticle : MaskableGraphic
    {
        public bool ignoreCanvasScaler { get; set; } = true;
        public bool shrinkByMaterial { get; set; }
        public Vector3 scale3D { get; set; } = new Vector3(10f, 10f, 10f);
        public List<ParticleSystem> particles { get; } = new List<ParticleSystem>();
        public IEnumerable<Material> materials { get; } = new List<Material>();
        public List<bool> activeMeshIndices { get; set; } = new List<bool>();

        public float scale
        {
            get { return scale3D.x; }
            set { scale3D = new Vector3(value, value, value); }
        }

        public void Play()
        {
        }

        public void Pause()
        {
        }

        public void Stop()
        {
        }

        public void Clear()
        {
        }

        /// <summary>Puts instance under this object (after destroying the children there, when
        /// destroyOldChildren) and shows its particle systems.</summary>
        public void SetParticleSystemInstance(GameObject instance, bool destroyOldChildren = true)
        {
            if (destroyOldChildren)
            {
                foreach (Transform child in transform) Destroy(child.gameObject);
            }
            instance.transform.SetParent(transform);
            RefreshParticles(gameObject);
        }

        public void SetParticleSystemPrefab(GameObject prefab)
        {
            SetParticleSystemInstance(Instantiate(prefab));
        }

        public void RefreshParticles()
        {
            RefreshParticles(gameObject);
        }

        /// <summary>Shows the particle systems under root (root included).</summary>
        public void RefreshParticles(GameObject root)
        {
            particles.Clear();
            particles.AddRange(root.GetComponentsInChildren<ParticleSystem>());
        }
    }
}
