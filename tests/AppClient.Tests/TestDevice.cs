using System;
using System.Data;
using System.IO;
using DevOpt;
using WinCtls;
using Xunit;

// The device layer's events, send thread and CSysMess are static: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AppClient.Tests
{
    /// <summary>
    /// The built database.dll beside the tests, and device rows made from it as FrmMain makes them.
    /// </summary>
    static class TestDevice
    {
        public static readonly string DbFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "database.dll");

        public static DbOleCtrl OpenDb()
        {
            return new DbOleCtrl(DbOpt.GetDBTypeString("", DbFile, "", "", DataBaseUseType.DC_DB_USE_ACCESS));
        }

        /// <summary>
        /// A new row of CSysMess.ProjectDt for product 3 with its DevMess.
        /// </summary>
        public static DataRow NewRow()
        {
            DbOleCtrl db = OpenDb();
            DataTable modules = db.ExecSql("select * from ModIndex where proid=3");
            DataTable defaults = db.ExecSql("select * from Param where proid=3");
            if (CSysMess.ProjectDt == null) DevHelper.InlitTable();
            DataRow dr = CSysMess.ProjectDt.NewRow();
            dr["guid"] = CCommon.BuiltNewKey();
            dr["proid"] = (byte)3;
            dr["addr"] = 0;
            dr["dt"] = modules;
            dr["defdt"] = defaults;
            dr["mess"] = DevHelper.InlitDevMess(modules, defaults, dr);
            CSysMess.ProjectDt.Rows.Add(dr);
            return dr;
        }
    }
}
