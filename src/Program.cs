/*
 * Starts the desktop client. It applies visual styles, forces English text and sets the version
 * fields, then opens the database file next to the executable through an Access OLE DB connection.
 * It loads the language text, module and parameter tables for product 3 into the static CSysMess
 * state, and only then shows FrmMain, which runs on that state.
 */
using System;
using System.Windows.Forms;
using System.Data;
using DevOpt;
using WinCtls;
using Microsoft.Win32;

namespace AppClient
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]static void Main( ) 
        {
            // Both rendering calls must run before any window is created, or
            // SetCompatibleTextRenderingDefault throws.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            AppCommon.InitiSystemSet();

            // The language is fixed to English (L003) here, whatever the saved settings hold.
            CSysMess.SystemSet.SysLang = "L003";
            CSysMess.SysLang = CSysMess.SystemSet.SysLang;

            CSysMess.IsAdmin = false;
            CSysMess.Ver = "v 1.3.3";
            CSysMess.VerDate = "2019-10-06";

            string pFileName = Application.StartupPath + "\\database.dll";
            string dbConnecting = WinCtls.DbOpt.GetDBTypeString("", pFileName, "", "", DataBaseUseType.DC_DB_USE_ACCESS);
            CSysMess.DBConnecting = dbConnecting;
            CSysMess.DB = new DbOleCtrl(dbConnecting);

            // Single quotes in the language id are doubled so the value stays inside the SQL
            // literal, and a null id becomes an empty string.
            CSysMess.TextDt = CSysMess.DB.ExecSql("select * from SysLang where langid='" + (CSysMess.SysLang ?? "").Replace("'", "''") + "' order by cname", true);

            // The value 3 keys both caches and matches the proid filter in the two queries below;
            // Add throws if key 3 is already present.
            UInt32 proid = System.Convert.ToUInt32("3");
            DataTable modules = CSysMess.DB.ExecSql("select * from ModIndex where proid=3");
            CSysMess.ModuleDt.Add(proid, modules);
            DataTable params_defvar = CSysMess.DB.ExecSql("select * from Param where proid=3");
            CSysMess.DefValueDt.Add(proid, params_defvar);
            // Blocks until the main form closes.
            Application.Run(new FrmMain( ));
        }
    }
}
