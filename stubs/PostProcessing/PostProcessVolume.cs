// Stand-in for UnityEngine.Rendering.PostProcessing.PostProcessVolume (Post Processing plug-in): a
// volume of effects (a renderer: plain). It is known to PostProcessManager while enabled. Reading
// profile gives the volume its own copy of sharedProfile the first time.
namespace UnityEngine.Rendering.PostProcessing
{
    public sealed class PostProcessVolume : MonoBehaviour
    {
        public PostProcessProfile sharedProfile;
        public bool isGlobal;
        public float blendDistance;
        public float weight = 1f;
        public float priority;

        PostProcessProfile instance;

        public PostProcessProfile profile
        {
            get
            {
                if (instance == null)
                {
                    instance = new PostProcessProfile();
                    if (sharedProfile != null) instance.settings.AddRange(sharedProfile.settings);
                }
                return instance;
            }
            set { instance = value; }
        }

        public bool HasInstantiatedProfile()
        {
            return instance != null;
        }

        void OnEnable()
        {
            PostProcessManager.instance.volumes.Add(this);
        }

        void OnDisable()
        {
            PostProcessManager.instance.volumes.Remove(this);
        }
    }
}
