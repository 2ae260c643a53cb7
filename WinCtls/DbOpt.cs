using System.IO;

namespace WinCtls
{
    /// <summary>
    /// Builds the connection string of the program's database.
    /// </summary>
    public static class DbOpt
    {
        /// <summary>
        /// The database is an SQLite file here (see DbOleCtrl), so the connection string is the
        /// file's path. The caller joins the path with '\', which SQLite would take as part of
        /// a file name off Windows, so it becomes the platform's separator.
        /// </summary>
        public static string GetDBTypeString(string server, string fileName, string user, string password, DataBaseUseType type)
        {
            return "Data Source=" + fileName.Replace('\\', Path.DirectorySeparatorChar);
        }
    }
}
