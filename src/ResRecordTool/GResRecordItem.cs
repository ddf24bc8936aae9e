/*
 * Holds one bundle's record: its name, its assigned package location, an operation type and the
 * files that pulled the bundle in. Parse reads a pipe-separated line and OutPut writes the same
 * layout back, so saved records load again. The location setter limits how an assigned location
 * may change.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using ResRecordTool;
using Gear;

namespace ResRecordTool
{
    public class GResRecordItem
    {
        private string m_bundleName;
        private Gear.BundlePackageLocation m_currPack = Gear.BundlePackageLocation.NET;
        private List<string> m_filesList = new List<string>();
        private RecordPackOpe m_opeType = RecordPackOpe.UseSelf;

        public BundlePackageLocation currPack {
            get { return m_currPack; }
            // Once the location is anything other than NET, a larger numeric value is ignored and
            // only equal or smaller values are kept. For example, at 2, setting 3 does nothing
            // while setting 1 succeeds. From NET, any value is accepted.
            set
            {
                // 网络打包中  下一次打包位置不能超过他
                if( m_currPack != BundlePackageLocation.NET && value > m_currPack)
                {
                    return;
                }
                m_currPack = value;
            }
        }

        public string bundleName {
            get { return m_bundleName; }
            set { m_bundleName = value;  }
        }
        public RecordPackOpe opeType {
            get { return m_opeType; }
            set { m_opeType = value; }
        }

        public bool Parse(string srcstr)
        {
            string[] fields = srcstr.Split('|');

            // Split always returns at least one element, so fields[0] can be read first. Lines
            // with fewer than four fields are rejected.
            if(string.IsNullOrEmpty(fields[0]) || fields.Length < 4)
            {
                return false;
            }

            bundleName = fields[0];

            int intV = 0;
            // An unparsable location or operation leaves the previous value in place. A parsed
            // location still passes through the setter's rule.
            if(int.TryParse(fields[1],out intV))
            {
                currPack = (BundlePackageLocation)intV;
            }

            byte byteV = 0;
            if(byte.TryParse(fields[2], out byteV))
            {
                opeType = (RecordPackOpe)byteV;
            }

            m_filesList.Clear();
            // The string "null" marks an empty list, matching what GetFileStr writes. Entries are
            // added here without the duplicate check that PutFile applies.
            string[] files = fields[3] == "null" ? new string[0] : fields[3].Split(',');
            for(int i = 0; i< files.Length; i++)
            {
                m_filesList.Add(files[i]);
            }
            return true;
        }



        public bool PutFile(string file)
        {
            if(m_filesList.Contains(file))
            {
                return false;
            }
            m_filesList.Add(file);
            return true;
        }

        public void ClearFile()
        {
            m_filesList.Clear();
        }

        /// <summary>
        /// Joins the files with commas, so ["a","b"] gives "a,b". An empty list gives "null".
        /// </summary>
        public string GetFileStr()
        {
            string rstr = null;
            foreach(string file in m_filesList)
            {
                if(rstr == null)
                {
                    rstr = file;
                }
                else
                {
                    rstr = rstr + "," + file;
                }
            }

            if( rstr == null)
            {
                rstr = "null";
            } 

            return rstr;

        }


        public string OutPut()
        {

            return String.Format("{0}|{1}|{2}|{3}", bundleName, (int)currPack, (int)opeType, GetFileStr());
        }




    }
}
