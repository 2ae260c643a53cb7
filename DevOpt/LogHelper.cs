using System;
using WinCtls;

namespace DevOpt
{
    public static class LogHelper
    {
        /// <summary>
        /// Writes the exception into the database's Log table; a failure to log is dropped.
        /// </summary>
        public static void WriteLog(string connection, Exception ex)
        {
            try
            {
                new DbOleCtrl(connection).ExecSql("insert into Log (dt, message) values ($p0, $p1)", DateTime.Now.ToString("s"), ex.ToString());
            }
            catch { }
        }
    }
}
