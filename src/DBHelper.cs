using System;
using System.Data;
using Npgsql;

namespace JALDERO.DBProvider
{
    /// <summary>
    /// Database access through Npgsql. The calling program sets ConnectionString at start.
    /// </summary>
    public static class DBHelper
    {
        /// <summary>
        /// 数据库连接字符串
        /// </summary>
        public static string ConnectionString { get; set; }

        /// <summary>
        /// Runs a query and returns its rows.
        /// </summary>
        public static DataTable Query(string sql)
        {
            using (NpgsqlConnection conn = new NpgsqlConnection(ConnectionString))
            using (NpgsqlCommand cmd = new NpgsqlCommand(sql, conn))
            {
                conn.Open();
                DataTable table = new DataTable();
                using (NpgsqlDataReader reader = cmd.ExecuteReader())
                {
                    table.Load(reader);
                }
                return table;
            }
        }
    }
}
