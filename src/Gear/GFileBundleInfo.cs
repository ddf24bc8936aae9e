/*
 * Holds one bundle's entry as a pipe-separated record of name, byte size, hash, storage location
 * and package location. Parse reads that record and the Output methods write it back in the same
 * field order, so Output's text round-trips through Parse.
 */
using UnityEngine;

namespace Gear
{
    public class GFileBundleInfo
    {
        public string name;
        public long byteSize;
        public string crcOrMD5Hash;
        public BundleStorageLocation location;
        public BundlePackageLocation package;

        public GFileBundleInfo()
        {

        }

        /// <summary>
        /// Needs at least five fields and ignores any extras; a numeric field that fails to parse
        /// keeps the object's previous value, and Parse still returns true.
        /// </summary>
        public bool Parse(string s)
        {
            string[] fields = s.Split('|');
            if (fields.Length < 5)
            {
                return false;
            }

            name = fields[0];

            long byteSize = 0;
            if (long.TryParse(fields[1], out byteSize))
            {
                this.byteSize = byteSize;
            }

            crcOrMD5Hash = fields[2];

            int location = 0;
            if (int.TryParse(fields[3], out location))
            {
                this.location = (BundleStorageLocation)location;
            }

            int package = 0;
            if (int.TryParse(fields[4], out package))
            {
                this.package = (BundlePackageLocation)package;
            }

            return true;
        }

        public void Update(GFileBundleInfo newInfo)
        {
            this.name = newInfo.name;
            this.byteSize = newInfo.byteSize;
            this.crcOrMD5Hash = newInfo.crcOrMD5Hash;
            this.location = newInfo.location;
            this.package = newInfo.package;
        }

        public string Output()
        {
            string result = name + "|" + byteSize + "|" + crcOrMD5Hash + "|" + (int)location + "|" + (int)package;
            return result;
        }

        /// <summary>
        /// The parameters shadow the fields, so the written location and package come from the
        /// arguments; Output360 overrides only the location and keeps this object's package.
        /// </summary>
        public string OutputAll(BundleStorageLocation location, BundlePackageLocation package)
        {
            string result = name + "|" + byteSize + "|" + crcOrMD5Hash + "|" + (int)location + "|" + (int)package;
            return result;
        }

        public string Output360(BundleStorageLocation location)
        {
            string result = name + "|" + byteSize + "|" + crcOrMD5Hash + "|" + (int)location + "|" + (int)package;
            return result;
        }
    }
}
