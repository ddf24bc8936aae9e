using System.Collections.Generic;

namespace Gear
{
    public class GFileManager
    {
        public delegate void OnCompareCDNVersionResult(bool needUpdate, string cdnVersion);
        public delegate void OnErrorDelegate();
        public delegate void OnCompareCDNBuildVersionResult(bool needUpdate);
        public delegate void OnCompareCDNResult(string[] bundleNames, long totalSize);
        public delegate void OnLoadQueueProgressDelegate(float progress);
        public delegate void OnLoadQueueCompleteDelegate();
        public delegate void OnResLoadQueueProgressDelegate(float progress);
        public delegate void OnResLoadQueueCompleteDelegate();
        public delegate void OnProgressDelegate(float progress);
        public delegate void OnCompleteDelegate();
        public delegate void OnItemCompleteDelegate();

        public const string FILENAME_APPCONFIG_JSON = "AppConfig.json";

        private static GFileManager _instance;

        /// <summary>
        /// The bundles on this device, and the bundles the CDN offers, by bundle name.
        /// </summary>
        public Dictionary<string, GFileBundleInfo> StorageBundlesInfo = new Dictionary<string, GFileBundleInfo>();
        public Dictionary<string, GFileBundleInfo> CDNBundlesInfo = new Dictionary<string, GFileBundleInfo>();

        public static GFileManager GetInstance()
        {
            if (_instance == null)
            {
                _instance = new GFileManager();
            }
            return _instance;
        }

        /// <summary>
        /// Called once a downloaded bundle is fully written to storage: the storage record of the
        /// bundle becomes the CDN's record, located in STORAGE. A bundle the CDN list does not
        /// name keeps its record.
        /// </summary>
        public void UpdateBundleInfoToStorage(string name)
        {
            GFileBundleInfo cdnInfo;
            if (!CDNBundlesInfo.TryGetValue(name, out cdnInfo))
            {
                return;
            }
            GFileBundleInfo info;
            if (!StorageBundlesInfo.TryGetValue(name, out info))
            {
                info = new GFileBundleInfo();
                StorageBundlesInfo[name] = info;
            }
            info.Update(cdnInfo);
            info.location = BundleStorageLocation.STORAGE;
        }
    }
}
