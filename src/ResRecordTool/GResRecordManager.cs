/*
 * Records which package location each asset bundle is assigned to and keeps those records in a
 * text file between runs. The singleton loads the file when it is first created. SavePath records
 * a bundle and its dependencies under the current location, SetPackge writes the records out
 * before switching location, and GetPackge answers lookups. Writing and switching happen only
 * while the static IsRecord flag is true, and it is false by default.
 */
using System.Collections.Generic;
using ResRecordTool;
using UnityEngine;
using System.IO;
using Gear;


namespace ResRecordTool
{
    public class GResRecordManager
    {
        public static bool IsRecord = false;
        private static GResRecordManager _instance;

        /// <summary>
        /// Save and Read both use TempRecord/packgeRecord.text, a path relative to the process
        /// working directory.
        /// </summary>
        public const string ASSETBUNDLERECORD_FILE = "packgeRecord.text";

        public const string RECORD_PATH_PREFIX = "TempRecord/";

        private const FileMode createNew = FileMode.CreateNew;

        /// <summary>
        /// Starts at the enum's default value and changes only through SetPackge while IsRecord is
        /// set.
        /// </summary>
        BundlePackageLocation  currPack;

        public static GResRecordManager GetInstance()
        {
            if(_instance == null)
            {
                _instance = new GResRecordManager();
                _instance.Init();
            }
            return _instance;
        }

        public void Init()
        {
            Read();
        }

        Dictionary<string, GResRecordItem> packageBundles = new Dictionary<string, GResRecordItem>();

        /// <summary>
        /// Creates the record the first time a bundle is seen and otherwise updates it. Either way
        /// the location goes through the item's setter rule, and a file already listed is not added
        /// again.
        /// </summary>
        private void  putABInfo(string abName, string path, BundlePackageLocation packge)
        {
            GResRecordItem item = null;
            if(!packageBundles.TryGetValue(abName, out item))
            {
                item = new GResRecordItem();
                item.bundleName = abName;
                item.currPack = packge;
                item.PutFile(path);
                packageBundles.Add(abName, item);
            }
            else
            {
                item.currPack = packge;
                item.PutFile(path);
            }
        }



        public void SetPackge(BundlePackageLocation packge)
        {
            if (!IsRecord)
            {
                return;
            }

            // The records gathered so far are written out before later calls start using the new
            // location.
            Save();
            currPack = packge;

        }

        public void SavePath( string abName, string path, string[] dependencies)
        {
            putABInfo(abName, path, currPack);

            if(dependencies != null)
            {
                for(int i=0; i< dependencies.Length; i++)
                {
                    string s = dependencies[i];
                    // Each non-empty dependency gets a record whose file entry is "dependencies:"
                    // plus the requesting bundle's name, for example "dependencies:ui".
                    if(!string.IsNullOrEmpty(s))
                    putABInfo(s, "dependencies:"+ abName, currPack);
                }
            }
        }



        public void Save()
        {
            if(!IsRecord)
            {
                return;
            }

            // 先删除文件件下面内容
            string fPath = GetFileNames();

            // The old file is removed first, so when there are no records the method returns and
            // leaves no file at all.
            if( File.Exists(fPath))
            {
                File.Delete(fPath);
            }

            if (packageBundles.Count == 0)
            {
                return;
            }

            string dirPath = GetFilePath();
            if(!Directory.Exists(dirPath))
            {
                Directory.CreateDirectory(dirPath);
            }

           

            // CreateNew works here because the file was just deleted. Each record is written as
            // one OutPut line.
            FileStream fs = new FileStream(fPath, createNew);
            StreamWriter sw = new StreamWriter(fs);
            foreach (var item in packageBundles.Values)
            {
                sw.WriteLine(item.OutPut());
            }

            sw.Close();
            fs.Close();

        }



        public string GetFileNames()
        {

            return GetFilePath() + ASSETBUNDLERECORD_FILE;
        }

        public string GetFilePath()
        {
            return RECORD_PATH_PREFIX;
        }

        public int GetPackge(string abName)
        {
            GResRecordItem item = null;
            if (packageBundles.TryGetValue(abName, out item))
            {
                return (int)item.currPack;
            }

            // A bundle name with no record gives -1 instead of a location value.
            return -1;

        }


        public void Read()
        {
            packageBundles.Clear();

            string fPath = GetFileNames();

            if (File.Exists(fPath))
            {
                string[] lines = File.ReadAllLines(fPath);


                for (int i = 0; i < lines.Length; i++)
                {
                    GResRecordItem item = null;


                    if (!packageBundles.TryGetValue(lines[i], out item))
                    {
                        item = new GResRecordItem();

                        // Lines that fail Parse are skipped. Add throws if two parsed lines carry
                        // the same bundle name.
                        if (item.Parse(lines[i]))
                        {
                            packageBundles.Add(item.bundleName, item);
                        }
                    }
                }

            }
        }


    }
}
