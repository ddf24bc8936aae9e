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
    }
}
