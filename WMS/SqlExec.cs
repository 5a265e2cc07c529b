using System;
using System.Data;
using System.Data.SqlClient;
using MySqlConnector;

namespace SqlRun
{
    /// <summary>
    /// Runs the WMS stored procedures. The database is MariaDB, reached through MySqlConnector.
    /// </summary>
    public class SqlExec
    {
        readonly string connectionString;

        public SqlExec(string connectionString)
        {
            this.connectionString = connectionString;
        }

        /// <summary>
        /// Runs the procedure with the given parameters and returns its result set. MariaDB
        /// procedures have no parameter defaults: the procedure's parameters are derived, and
        /// those left out keep no value, which reaches the procedure as NULL.
        /// </summary>
        public DataTable RunProcedureDR(string proc, params SqlParameter[] parameters)
        {
            using (MySqlConnection conn = new MySqlConnection(connectionString))
            using (MySqlCommand cmd = new MySqlCommand(proc, conn))
            {
                cmd.CommandType = CommandType.StoredProcedure;
                conn.Open();
                MySqlCommandBuilder.DeriveParameters(cmd);
                foreach (SqlParameter item in parameters)
                {
                    cmd.Parameters[item.ParameterName].Value = item.Value ?? DBNull.Value;
                }
                DataTable dt = new DataTable();
                using (MySqlDataReader reader = cmd.ExecuteReader())
                {
                    dt.Load(reader);
                }
                return dt;
            }
        }
    }
}
