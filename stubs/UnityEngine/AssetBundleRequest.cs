// Stand-in for UnityEngine.AssetBundleRequest, the operation of AssetBundle.LoadAssetAsync and
// LoadAllAssetsAsync.
namespace UnityEngine
{
    public class AssetBundleRequest : AsyncOperation
    {
        readonly Object[] assets;

        internal AssetBundleRequest(Object[] assets)
        {
            this.assets = assets;
        }

        /// <summary>The first asset found, null until done or when nothing matched.</summary>
        public Object asset { get { return isDone && assets.Length > 0 ? assets[0] : null; } }

        public Object[] allAssets { get { return isDone ? assets : null; } }
    }
}
