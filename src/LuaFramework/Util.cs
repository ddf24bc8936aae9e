using System.IO;
using UnityEngine;

namespace LuaFramework
{
    public class Util
    {
        /// <summary>
        /// The writable folder the game keeps its downloaded data in (the persistent data path,
        /// made if missing). Read on every access.
        /// </summary>
        public static string DataPath
        {
            get
            {
                string path = Application.persistentDataPath;
                Directory.CreateDirectory(path);
                return path;
            }
        }
    }
}
