// Stand-in for UnityEngine.AssetBundleCreateRequest, the operation of AssetBundle.LoadFromFileAsync.
namespace UnityEngine
{
    public class AssetBundleCreateRequest : AsyncOperation
    {
        readonly AssetBundle bundle;

        internal AssetBundleCreateRequest(AssetBundle bundle)
        {
            this.bundle = bundle;
        }

        /// <summary>Null until the operation is done, and when the file could not be opened.</summary>
        public AssetBundle assetBundle { get { return isDone ? bundle : null; } }
    }
}
