using System;
using System.Data;
using System.IO;

namespace DevOpt
{
    public static class CCommon
    {
        /// <summary>
        /// The settings file beside the program.
        /// </summary>
        static string SystemSetFile
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SystemSet.dat"); }
        }

        public static string BuiltNewKey()
        {
            return Guid.NewGuid().ToString("N");
        }

        /// <summary>
        /// The next number of a column: one more than the largest in the table, after the
        /// prefix and padded with zeros to len digits.
        /// </summary>
        public static string AutoId(string prefix, int len, string column, DataTable dt)
        {
            int max = 0;
            foreach (DataRow dr in dt.Rows)
            {
                if (dr.RowState == DataRowState.Deleted) continue;
                int n;
                if (int.TryParse(dr[column].ToString().Substring(prefix.Length), out n) && n > max)
                    max = n;
            }
            return prefix + (max + 1).ToString().PadLeft(len, '0');
        }

        public static void SaveSystemSet()
        {
            File.WriteAllBytes(SystemSetFile, ObjHelper.SerializeObject(CSysMess.SystemSet));
        }

        /// <summary>
        /// The settings saved by SaveSystemSet, or null when there are none.
        /// </summary>
        public static SystemSet LoadSystemSet()
        {
            if (!File.Exists(SystemSetFile)) return null;
            return ObjHelper.DeserializeObject(File.ReadAllBytes(SystemSetFile)) as SystemSet;
        }
    }
}
