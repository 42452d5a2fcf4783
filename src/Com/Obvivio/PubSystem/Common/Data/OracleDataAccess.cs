using System.Configuration;
using System.Data;
using System.Data.OracleClient;

namespace Com.Obvivio.PubSystem.Common.Data
{
    /// <summary>
    /// Runs SQL on the hospital database named by the connection string "his" in App.config.
    /// </summary>
    public static class OracleDataAccess
    {
        private static string ConnectionString
        {
            get { return ConfigurationManager.ConnectionStrings["his"].ConnectionString; }
        }

        /// <summary>
        /// Runs a query and returns its result as a DataSet with one table.
        /// </summary>
        public static DataSet ExecuteDataSet(string sql, params OracleParameter[] parms)
        {
            using (OracleConnection conn = new OracleConnection(ConnectionString))
            using (OracleCommand cmd = CreateCommand(sql, conn, parms))
            using (OracleDataAdapter adapter = new OracleDataAdapter(cmd))
            {
                DataSet ds = new DataSet();
                adapter.Fill(ds);
                return ds;
            }
        }

        /// <summary>
        /// Runs a statement and returns the number of rows it changed.
        /// </summary>
        public static int ExecuteNoneQuery(string sql, params OracleParameter[] parms)
        {
            using (OracleConnection conn = new OracleConnection(ConnectionString))
            using (OracleCommand cmd = CreateCommand(sql, conn, parms))
            {
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Runs a query and returns the first column of its first row, or null.
        /// </summary>
        public static object ExecuteScalar(string sql, params OracleParameter[] parms)
        {
            using (OracleConnection conn = new OracleConnection(ConnectionString))
            using (OracleCommand cmd = CreateCommand(sql, conn, parms))
            {
                object value = cmd.ExecuteScalar();
                return value == System.DBNull.Value ? null : value;
            }
        }

        private static OracleCommand CreateCommand(string sql, OracleConnection conn, OracleParameter[] parms)
        {
            conn.Open();
            OracleCommand cmd = new OracleCommand(sql, conn);
            if (parms != null)
            {
                foreach (OracleParameter p in parms)
                {
                    cmd.Parameters.Add(p);
                }
            }
            return cmd;
        }
    }
}
