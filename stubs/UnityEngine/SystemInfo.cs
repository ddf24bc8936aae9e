// Stand-in for UnityEngine.SystemInfo, the device's description: answers from the machine .NET runs
// on (its OS description, host name and memory). No device identifier is made: it is "n/a", the
// engine's answer where it has none.
using System;
using System.Runtime.InteropServices;

namespace UnityEngine
{
    public sealed class SystemInfo
    {
        public static string deviceUniqueIdentifier { get { return "n/a"; } }

        public static string deviceModel { get { return Environment.MachineName; } }

        /// <summary>In megabytes.</summary>
        public static int systemMemorySize { get { return (int)(GC.GetGCMemoryInfo().TotalAvailableMemoryBytes / (1024 * 1024)); } }

        public static string operatingSystem { get { return RuntimeInformation.OSDescription; } }
    }
}
