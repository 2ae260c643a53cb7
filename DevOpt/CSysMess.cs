/*
 * Keeps the program's shared state in static members, none of them locked: the settings that
 * CCommon saves and loads, the connection string used for logging, and ProjectDt, whose rows
 * (guid, addr, mess) the send and receive code looks devices up in.
 */
using System.Collections.Generic;
using System.Data;
using WinCtls;

namespace DevOpt
{
    /// <summary>
    /// The program's shared state: settings, database, texts and the device table.
    /// </summary>
    public static class CSysMess
    {
        public static SystemSet SystemSet { get; set; }
        public static string SysLang { get; set; }
        public static string Ver { get; set; }
        public static string VerDate { get; set; }
        /// <summary>
        /// LogHelper.WriteLog opens its own DbOleCtrl with this string, and both the send loop and
        /// the receive handler log through it.
        /// </summary>
        public static string DBConnecting { get; set; }
        public static bool IsAdmin { get; set; }
        public static bool IsReadVu { get; set; }
        public static bool Connected { get; set; }
        public static bool IsConnecting { get; set; }
        public static DbOleCtrl DB { get; set; }
        public static DataTable TextDt { get; set; }
        /// <summary>
        /// DataReceive.Row scans this by "guid" and skips deleted rows. While it is null, answers
        /// are taken in with no DevMess, and a lost device's row is not marked offline.
        /// </summary>
        public static DataTable ProjectDt { get; set; }
        public static DataRow CurDevRow { get; set; }
        public static int ProMode { get; set; }
        public static int EqPresetCount { get; set; }

        /// <summary>
        /// These are created once and never replaced. The properties below have no setter, so
        /// callers fill the dictionaries in place.
        /// </summary>
        static Dictionary<uint, DataTable> _moduleDt = new Dictionary<uint, DataTable>();
        static Dictionary<uint, DataTable> _defValueDt = new Dictionary<uint, DataTable>();

        /// <summary>
        /// ModIndex rows by product id.
        /// </summary>
        public static Dictionary<uint, DataTable> ModuleDt
        {
            get { return _moduleDt; }
        }

        /// <summary>
        /// Param rows (default values) by product id.
        /// </summary>
        public static Dictionary<uint, DataTable> DefValueDt
        {
            get { return _defValueDt; }
        }
    }
}
