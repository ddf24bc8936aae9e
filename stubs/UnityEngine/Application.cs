// Stand-in for UnityEngine.Application: the platform set in UnityStandIn.Device, and the data
// folders from environment variables (UNITY_DATA_PATH, UNITY_STREAMING_ASSETS_PATH,
// UNITY_PERSISTENT_DATA_PATH), defaulting to Data, Data/StreamingAssets and PersistentData under
// the working directory. Quit only records that it was called (Device.quitRequested).
using System;
using System.IO;
using UnityStandIn;

namespace UnityEngine
{
    public class Application
    {
        public delegate void AdvertisingIdentifierCallback(string advertisingId, bool trackingEnabled, string errorMsg);
        public delegate void LowMemoryCallback();
        public delegate void LogCallback(string condition, string stackTrace, LogType type);

        public static RuntimePlatform platform { get { return Device.platform; } }

        public static bool isEditor { get { return Device.isEditor; } }

        public static string dataPath
        {
            get { return Setting("UNITY_DATA_PATH", Path.Combine(Directory.GetCurrentDirectory(), "Data")); }
        }

        public static string streamingAssetsPath
        {
            get { return Setting("UNITY_STREAMING_ASSETS_PATH", Path.Combine(dataPath, "StreamingAssets")); }
        }

        public static string persistentDataPath
        {
            get { return Setting("UNITY_PERSISTENT_DATA_PATH", Path.Combine(Directory.GetCurrentDirectory(), "PersistentData")); }
        }

        static string Setting(string variable, string fallback)
        {
            string value = Environment.GetEnvironmentVariable(variable);
            return string.IsNullOrEmpty(value) ? fallback : value;
        }

        public static void Quit()
        {
            Device.quitRequested = true;
        }
    }
}
