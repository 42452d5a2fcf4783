using System.Data;
using Com.Obvivio.PubSystem.Common.Data;

namespace Com.Obvivio.PubSystem.Common.sqlite
{
    /// <summary>
    /// Runs dictionary queries written in Oracle SQL on the hospital database.
    /// </summary>
    public class SqliteQueryMgr
    {
        private static readonly SqliteQueryMgr instance = new SqliteQueryMgr();

        private SqliteQueryMgr()
        {
        }

        public static SqliteQueryMgr getInstance()
        {
            return instance;
        }

        /// <summary>
        /// The result of the query; an empty table when it returns no table.
        /// </summary>
        public DataTable queryDataServiceOracle(string sql)
        {
            DataSet ds = OracleDataAccess.ExecuteDataSet(sql);
            return ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable();
        }
    }
}
