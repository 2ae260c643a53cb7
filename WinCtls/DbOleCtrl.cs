// Stands in for the Access engine over OLE DB, which is Windows-only: the same SQL runs on an
// SQLite file through Microsoft.Data.Sqlite (README, "Stand-ins").
using System.Data;
using Microsoft.Data.Sqlite;

namespace WinCtls
{
    public class DbOleCtrl
    {
        string _connection;

        static DbOleCtrl()
        {
            SQLitePCL.Batteries_V2.Init();
        }

        public DbOleCtrl(string connection)
        {
            _connection = connection;
        }

        /// <summary>
        /// Runs a statement and returns its rows (an empty table for a statement without rows).
        /// </summary>
        public DataTable ExecSql(string sql)
        {
            return ExecSql(sql, new object[0]);
        }

        public DataTable ExecSql(string sql, bool readOnly)
        {
            return ExecSql(sql);
        }

        /// <summary>
        /// Runs a statement whose values are bound as the parameters $p0, $p1, ...
        /// </summary>
        public DataTable ExecSql(string sql, params object[] values)
        {
            DataTable dt = new DataTable();
            using (SqliteConnection conn = new SqliteConnection(_connection))
            {
                conn.Open();
                using (SqliteCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandText = sql;
                    for (int i = 0; i < values.Length; i++)
                        cmd.Parameters.AddWithValue("$p" + i, values[i]);
                    using (SqliteDataReader reader = cmd.ExecuteReader())
                    {
                        for (int i = 0; i < reader.FieldCount; i++)
                            dt.Columns.Add(reader.GetName(i), reader.GetFieldType(i));
                        while (reader.Read())
                        {
                            object[] row = new object[reader.FieldCount];
                            reader.GetValues(row);
                            dt.Rows.Add(row);
                        }
                    }
                }
            }
            return dt;
        }
    }
}
