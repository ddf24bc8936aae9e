using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using LuaFramework;
using UnityEngine;

namespace Gear
{
    /// <summary>
    /// Keeps the bundle records (files.txt: one GFileBundleInfo line a bundle) and brings the local
    /// bundles up to the CDN's. The local records are StreamingAssets' files.txt with storage's
    /// files.txt over it; the CDN's come from its own files.txt. The CDN is a folder of plain files at
    /// an address: files.txt, BuildVersion.txt and each bundle as &lt;name&gt;.tarobundle. Downloads
    /// land in storage (Util.DataPath) as &lt;name&gt;.tarobundle. A version is dotted numbers
    /// ("1.0.3"): all but the last number name the app build ("1.0"), the last counts the resource
    /// updates of that build. Records changed during a frame are written to storage's files.txt at
    /// the end of it.
    /// </summary>
    public class GFileManager : ITicker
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

        public const string FILENAME_FILES_TXT = "files.txt";
        public const string FILENAME_BUILDVERSION_TXT = "BuildVersion.txt";
        public const string FILENAME_BUNDLESTABLE_TXT = "BundlesTable.txt";
        public const string FILENAME_APPCONFIG_JSON = "AppConfig.json";
        public const string FILENAME_CLIENT_CONFIG_JSON = "ClientConfig.json";

        private static GFileManager _instance;
        private bool _writeBundleInfoDirty;
        // File copies not yet made; OnTick makes LuaCopyOnceCount of them a frame.
        private readonly Queue<Action> _copies = new Queue<Action>();

        /// <summary>
        /// The CDN's version, as the last CompareCDNBuildVersion or CompareCDNVersion read it.
        /// </summary>
        public string cdnBuildVersion;

        /// <summary>
        /// Set while DownloadPackage or DownResloadPackage runs.
        /// </summary>
        public bool isDownloadingPackage;

        /// <summary>
        /// The bundles on this device, and the bundles the CDN offers, by bundle name.
        /// </summary>
        public Dictionary<string, GFileBundleInfo> StorageBundlesInfo = new Dictionary<string, GFileBundleInfo>();
        public Dictionary<string, GFileBundleInfo> CDNBundlesInfo = new Dictionary<string, GFileBundleInfo>();

        /// <summary>
        /// The manager, made on first use; it ticks while TickRunner runs.
        /// </summary>
        public static GFileManager GetInstance()
        {
            if (_instance == null)
            {
                _instance = new GFileManager();
            }
            TickRunner.GetInstance().AddTicker(_instance, -1);
            return _instance;
        }

        public string GetBundlesInfoConfigStreamingAssetsPath()
        {
            return Path.Combine(Application.streamingAssetsPath, FILENAME_FILES_TXT);
        }

        public string GetBundlesInfoConfigPersistentDataPath()
        {
            return Path.Combine(Util.DataPath, FILENAME_FILES_TXT);
        }

        public string GetBuildVersionConfigStreamingAssetsPath()
        {
            return Path.Combine(Application.streamingAssetsPath, FILENAME_BUILDVERSION_TXT);
        }

        public string GetBuildVersionConfigPersistentDataPath()
        {
            return Path.Combine(Util.DataPath, FILENAME_BUILDVERSION_TXT);
        }

        public string GetBundlesTableConfigStreamingAssetsPath()
        {
            return Path.Combine(Application.streamingAssetsPath, FILENAME_BUNDLESTABLE_TXT);
        }

        public string GetBundlesTableConfigPersistentDataPath()
        {
            return Path.Combine(Util.DataPath, FILENAME_BUNDLESTABLE_TXT);
        }

        public string GetAppConfigJSONPath()
        {
            return Path.Combine(Application.streamingAssetsPath, FILENAME_APPCONFIG_JSON);
        }

        /// <summary>
        /// The client config in a folder (or at an address).
        /// </summary>
        public string GetClientConfigJSONPath(string folder)
        {
            return Path.Combine(folder, FILENAME_CLIENT_CONFIG_JSON);
        }

        /// <summary>
        /// Reads the local records: StreamingAssets' files.txt, then storage's over it.
        /// </summary>
        public void LoadBundlesInfo()
        {
            StorageBundlesInfo.Clear();
            ReadBundlesInfo(GetBundlesInfoConfigStreamingAssetsPath(), StorageBundlesInfo);
            ReadBundlesInfo(GetBundlesInfoConfigPersistentDataPath(), StorageBundlesInfo);
        }

        private static void ReadBundlesInfo(string path, Dictionary<string, GFileBundleInfo> into)
        {
            if (File.Exists(path))
            {
                ParseBundlesInfo(File.ReadAllLines(path), into);
            }
        }

        private static void ParseBundlesInfo(IEnumerable<string> lines, Dictionary<string, GFileBundleInfo> into)
        {
            foreach (string line in lines)
            {
                GFileBundleInfo info = new GFileBundleInfo();
                if (info.Parse(line.Trim()))
                {
                    into[info.name] = info;
                }
            }
        }

        /// <summary>
        /// The local record of a bundle, or null.
        /// </summary>
        public GFileBundleInfo GetBundleInfo(string name)
        {
            GFileBundleInfo info;
            return StorageBundlesInfo.TryGetValue(name, out info) ? info : null;
        }

        /// <summary>
        /// Whether the bundle has been downloaded into storage.
        /// </summary>
        public bool HasBundleInfoOnStorage(string name)
        {
            GFileBundleInfo info = GetBundleInfo(name);
            return info != null && info.location == BundleStorageLocation.STORAGE;
        }

        /// <summary>
        /// Sets the local record of info.name to a copy of info.
        /// </summary>
        public void UpdateStorageBundleInfo(GFileBundleInfo info)
        {
            SetRecord(StorageBundlesInfo, info);
            SetWriteBundleInfoDirty();
        }

        public void UpdateCDNBundleInfo(GFileBundleInfo info)
        {
            SetRecord(CDNBundlesInfo, info);
        }

        private static void SetRecord(Dictionary<string, GFileBundleInfo> records, GFileBundleInfo info)
        {
            GFileBundleInfo record;
            if (!records.TryGetValue(info.name, out record))
            {
                record = new GFileBundleInfo();
                records[info.name] = record;
            }
            record.Update(info);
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
            SetWriteBundleInfoDirty();
        }

        /// <summary>
        /// Writes the bytes a loader read to storage as &lt;name&gt;.tarobundle, then updates the
        /// record (UpdateBundleInfoToStorage). A loader without bytes is logged and changes nothing.
        /// </summary>
        public void WriteBundleToStorageAndUpdateBundleInfo(string name, GBinaryLoader loader)
        {
            byte[] bytes = loader.Content as byte[];
            if (bytes == null)
            {
                GDebug.LogError("No bytes to write for {0}", name);
                return;
            }
            File.WriteAllBytes(Path.Combine(Util.DataPath, name + GResManager.VARIANT), bytes);
            UpdateBundleInfoToStorage(name);
        }

        public void SetWriteBundleInfoDirty()
        {
            _writeBundleInfoDirty = true;
        }

        /// <summary>
        /// Writes every local record to storage's files.txt, by name.
        /// </summary>
        public void WriteBundlesInfoToFilesTxt()
        {
            _writeBundleInfoDirty = false;
            File.WriteAllLines(GetBundlesInfoConfigPersistentDataPath(),
                StorageBundlesInfo.Values.OrderBy(i => i.name, StringComparer.Ordinal).Select(i => i.Output()));
        }

        /// <summary>
        /// Records the version the storage is now at (after the records that changed are written).
        /// </summary>
        public void UpdateStorageVersion(string version)
        {
            if (_writeBundleInfoDirty)
            {
                WriteBundlesInfoToFilesTxt();
            }
            File.WriteAllText(GetBuildVersionConfigPersistentDataPath(), version);
        }

        /// <summary>
        /// Reads the CDN's version; onResult gets whether the CDN's app build is newer than this
        /// app's (StreamingAssets' version): then only a new app brings the update. onError is
        /// called when the CDN can't be read.
        /// </summary>
        public void CompareCDNBuildVersion(string cdnPath, OnCompareCDNBuildVersionResult onResult, OnErrorDelegate onError)
        {
            ReadCDNVersion(cdnPath, delegate (string version)
            {
                string appVersion = ReadVersion(GetBuildVersionConfigStreamingAssetsPath());
                onResult(IsNewerVersion(BuildOf(version), BuildOf(appVersion)));
            }, onError);
        }

        /// <summary>
        /// Reads the CDN's version; onResult gets whether it is newer than the storage's (else the
        /// app's), and the CDN's version to pass to UpdateStorageVersion once the update is in.
        /// onError is called when the CDN can't be read.
        /// </summary>
        public void CompareCDNVersion(string cdnPath, OnCompareCDNVersionResult onResult, OnErrorDelegate onError)
        {
            ReadCDNVersion(cdnPath, delegate (string version)
            {
                string local = ReadVersion(GetBuildVersionConfigPersistentDataPath()) ?? ReadVersion(GetBuildVersionConfigStreamingAssetsPath());
                onResult(IsNewerVersion(version, local), version);
            }, onError);
        }

        private void ReadCDNVersion(string cdnPath, Action<string> onVersion, OnErrorDelegate onError)
        {
            GTextLoader loader = new GTextLoader();
            loader.Url = CDNUrl(cdnPath, FILENAME_BUILDVERSION_TXT);
            loader.AutoDispose = true;
            loader.OnLoadComplete = delegate (GBaseLoader l)
            {
                cdnBuildVersion = loader.Text.Trim();
                onVersion(cdnBuildVersion);
            };
            loader.OnLoadError = delegate (GBaseLoader l)
            {
                GDebug.LogError("Can't read the CDN version at {0}", l.Url);
                if (onError != null)
                {
                    onError();
                }
            };
            loader.Load();
        }

        /// <summary>
        /// The version in a local file, or null when there is none.
        /// </summary>
        internal static string ReadVersion(string path)
        {
            return File.Exists(path) ? File.ReadAllText(path).Trim() : null;
        }

        /// <summary>
        /// Whether dotted version a is past b, number by number (a missing number counts 0).
        /// </summary>
        internal static bool IsNewerVersion(string a, string b)
        {
            int[] x = VersionNumbers(a);
            int[] y = VersionNumbers(b);
            for (int i = 0; i < Math.Max(x.Length, y.Length); i++)
            {
                int p = i < x.Length ? x[i] : 0;
                int q = i < y.Length ? y[i] : 0;
                if (p != q)
                {
                    return p > q;
                }
            }
            return false;
        }

        private static int[] VersionNumbers(string version)
        {
            return (version ?? "").Split('.').Select(s => { int n; int.TryParse(s, out n); return n; }).ToArray();
        }

        private static string BuildOf(string version)
        {
            version = version ?? "";
            int dot = version.LastIndexOf('.');
            return dot < 0 ? version : version.Substring(0, dot);
        }

        private static string CDNUrl(string cdnPath, string file)
        {
            return cdnPath.TrimEnd('/') + "/" + file;
        }

        /// <summary>
        /// Reads the CDN's files.txt into CDNBundlesInfo; onResult gets the bundles, by name, of the
        /// packages up to package whose local record is missing or has another hash, and their total
        /// size. With onlyLocal, bundles without a local record are left out. When the CDN list
        /// can't be read the names are null.
        /// </summary>
        public void CompareFiles(string cdnPath, bool onlyLocal, int package, OnCompareCDNResult onResult)
        {
            GTextLoader loader = new GTextLoader();
            loader.Url = CDNUrl(cdnPath, FILENAME_FILES_TXT);
            loader.AutoDispose = true;
            loader.OnLoadComplete = delegate (GBaseLoader l)
            {
                CDNBundlesInfo.Clear();
                ParseBundlesInfo(loader.Text.Split('\n'), CDNBundlesInfo);
                List<GFileBundleInfo> changed = new List<GFileBundleInfo>();
                foreach (GFileBundleInfo cdn in CDNBundlesInfo.Values)
                {
                    GFileBundleInfo local = GetBundleInfo(cdn.name);
                    if ((int)cdn.package <= package && (local == null ? !onlyLocal : !SameHash(local, cdn.crcOrMD5Hash)))
                    {
                        changed.Add(cdn);
                    }
                }
                onResult(Names(changed), changed.Sum(i => i.byteSize));
            };
            loader.OnLoadError = delegate (GBaseLoader l)
            {
                GDebug.LogError("Can't read the CDN list at {0}", l.Url);
                onResult(null, 0);
            };
            loader.Load();
        }

        /// <summary>
        /// Checks every bundle downloaded into storage against its record (size and MD5); onResult
        /// gets the ones missing or changed, by name, and their total size.
        /// </summary>
        public void CheckRepairFiles(OnCompareCDNResult onResult)
        {
            List<GFileBundleInfo> broken = new List<GFileBundleInfo>();
            foreach (GFileBundleInfo info in StorageBundlesInfo.Values)
            {
                if (info.location != BundleStorageLocation.STORAGE)
                {
                    continue;
                }
                string file = Path.Combine(Util.DataPath, info.name + GResManager.VARIANT);
                if (!File.Exists(file) || new FileInfo(file).Length != info.byteSize || !SameHash(info, Util.md5file(file)))
                {
                    broken.Add(info);
                }
            }
            onResult(Names(broken), broken.Sum(i => i.byteSize));
        }

        private static bool SameHash(GFileBundleInfo info, string hash)
        {
            return string.Equals(info.crcOrMD5Hash, hash, StringComparison.OrdinalIgnoreCase);
        }

        private static string[] Names(List<GFileBundleInfo> infos)
        {
            return infos.Select(i => i.name).OrderBy(n => n, StringComparer.Ordinal).ToArray();
        }

        /// <summary>
        /// Downloads the bundles from the CDN into storage, maxConnection at a time (0: the app
        /// config's DownLoadOnceCount), and updates their records. onProgress gets the share done;
        /// onComplete runs once every bundle is in or has failed (failures are logged and keep the
        /// old record). A bundle the CDN list does not name takes the given record.
        /// </summary>
        public void DownloadFilesByBundleInfo(string cdnPath, GFileBundleInfo[] infos, OnLoadQueueProgressDelegate onProgress, OnLoadQueueCompleteDelegate onComplete, int maxConnection = 0)
        {
            Download(infos, delegate (GFileBundleInfo info)
            {
                GBinaryLoader loader = new GBinaryLoader();
                loader.Url = CDNUrl(cdnPath, info.name + GResManager.VARIANT);
                loader.AutoDispose = true;
                loader.OnLoadComplete += l => WriteBundleToStorageAndUpdateBundleInfo(l.Name, (GBinaryLoader)l);
                return loader;
            }, p => { if (onProgress != null) onProgress(p); }, () => { if (onComplete != null) onComplete(); }, maxConnection);
        }

        /// <summary>
        /// Like DownloadFilesByBundleInfo from the app config's CDN, through GAssetBundleLoader: each
        /// bundle is also opened once written, to be sure it is one, and let go again.
        /// </summary>
        public void DownloadFilesByResBundleInfo(GFileBundleInfo[] infos, OnResLoadQueueProgressDelegate onProgress, OnResLoadQueueCompleteDelegate onComplete, int maxConnection)
        {
            string cdnPath = GResManager.GetInstance().GetAssetBundlesCDNPath();
            Download(infos, delegate (GFileBundleInfo info)
            {
                GAssetBundleLoader loader = new GAssetBundleLoader();
                loader.Url = CDNUrl(cdnPath, info.name + GResManager.VARIANT);
                loader.AutoDispose = true;
                loader.OnLoadComplete += delegate (GBaseLoader l)
                {
                    if (l.AssetBundle != null)
                    {
                        l.AssetBundle.Unload(false);
                    }
                };
                return loader;
            }, p => { if (onProgress != null) onProgress(p); }, () => { if (onComplete != null) onComplete(); }, maxConnection);
        }

        private void Download(GFileBundleInfo[] infos, Func<GFileBundleInfo, GBaseLoader> makeLoader, Action<float> onProgress, Action onComplete, int maxConnection)
        {
            GLoaderQueue queue = new GLoaderQueue();
            queue.maxConnection = maxConnection > 0 ? maxConnection : GResManager.GetInstance().DownLoadOnceCount();
            foreach (GFileBundleInfo info in infos)
            {
                if (!CDNBundlesInfo.ContainsKey(info.name))
                {
                    CDNBundlesInfo[info.name] = info;
                }
                GBaseLoader loader = makeLoader(info);
                loader.Name = info.name;
                queue.AddLoader(loader);
            }
            int failed = 0;
            bool finished = false;
            Action check = delegate ()
            {
                if (!finished && queue.CurrentLoadedCount + failed == queue.TotalLoadCount)
                {
                    finished = true;
                    if (_writeBundleInfoDirty)
                    {
                        WriteBundlesInfoToFilesTxt();
                    }
                    onComplete();
                }
            };
            // Each finished bundle reports progress after it is counted, so the last one completes.
            queue.OnLoadProgress = delegate (float p)
            {
                onProgress(p);
                check();
            };
            queue.OnLoadError = delegate (GBaseLoader l)
            {
                GDebug.LogError("Can't download {0}", l.Url);
                failed++;
                check();
            };
            check();
            queue.Load();
        }

        /// <summary>
        /// Downloads the bundles of a package (CDNBundlesInfo) that are missing or changed here.
        /// </summary>
        public void DownloadPackage(BundlePackageLocation location, OnProgressDelegate onProgress = null, OnCompleteDelegate onComplete = null, int maxConnection = 0)
        {
            isDownloadingPackage = true;
            DownloadFilesByBundleInfo(GResManager.GetInstance().GetAssetBundlesCDNPath(), PackageToDownload(location),
                p => { if (onProgress != null) onProgress(p); }, () => PackageDownloaded(onComplete), maxConnection);
        }

        /// <summary>
        /// DownloadPackage through DownloadFilesByResBundleInfo.
        /// </summary>
        public void DownResloadPackage(BundlePackageLocation location, OnProgressDelegate onProgress = null, OnCompleteDelegate onComplete = null, int maxConnection = 0)
        {
            isDownloadingPackage = true;
            DownloadFilesByResBundleInfo(PackageToDownload(location),
                p => { if (onProgress != null) onProgress(p); }, () => PackageDownloaded(onComplete), maxConnection);
        }

        private GFileBundleInfo[] PackageToDownload(BundlePackageLocation location)
        {
            return CDNBundlesInfo.Values.Where(i => i.package == location && (GetBundleInfo(i.name) == null || !SameHash(GetBundleInfo(i.name), i.crcOrMD5Hash)))
                .OrderBy(i => i.name, StringComparer.Ordinal).ToArray();
        }

        private void PackageDownloaded(OnCompleteDelegate onComplete)
        {
            isDownloadingPackage = false;
            if (onComplete != null)
            {
                onComplete();
            }
        }

        /// <summary>
        /// Copies a file of StreamingAssets (a path under it, or a full path) into a folder, keeping
        /// the path, then calls onComplete. A file that can't be copied is logged.
        /// </summary>
        public void CopyFile(string file, string folder, OnCompleteDelegate onComplete = null)
        {
            string target = Path.Combine(folder, file);
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.Copy(Path.Combine(Application.streamingAssetsPath, file), target, true);
            }
            catch (IOException e)
            {
                GDebug.LogError("Can't copy {0}", e.Message);
            }
            if (onComplete != null)
            {
                onComplete();
            }
        }

        /// <summary>
        /// Copies files (as CopyFile) in order, LuaCopyOnceCount of them now and as many each frame
        /// after; onItemComplete runs after each, onComplete after the last.
        /// </summary>
        public void CopyFiles(string[] files, string folder, OnCompleteDelegate onComplete = null, OnItemCompleteDelegate onItemComplete = null)
        {
            int left = files.Length;
            if (left == 0 && onComplete != null)
            {
                onComplete();
            }
            foreach (string file in files)
            {
                _copies.Enqueue(delegate ()
                {
                    CopyFile(file, folder);
                    if (onItemComplete != null)
                    {
                        onItemComplete();
                    }
                    if (--left == 0 && onComplete != null)
                    {
                        onComplete();
                    }
                });
            }
            RunCopies();
        }

        private void RunCopies()
        {
            GResManager res = GResManager.GetInstance();
            int count = res != null ? res.LuaCopyOnceCount() : 1;
            for (int i = 0; i < count && _copies.Count > 0; i++)
            {
                _copies.Dequeue()();
            }
        }

        public void OnTick()
        {
            RunCopies();
        }

        public void OnLateTick()
        {
            if (_writeBundleInfoDirty)
            {
                WriteBundlesInfoToFilesTxt();
            }
        }
    }
}
