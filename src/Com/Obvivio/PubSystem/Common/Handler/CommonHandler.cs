using System.Collections;
using System.Data;
using Com.Obvivio.OutpatientEMR.Entity.Common;
using Com.Obvivio.PubSystem.Common.Data;

namespace Com.Obvivio.PubSystem.Common.Handler
{
    /// <summary>
    /// Lists for combo boxes.
    /// </summary>
    public static class CommonHandler
    {
        /// <summary>
        /// "select nameExpr, valueExpr from table whereClause" as NameValueEntity items (NULL as "").
        /// </summary>
        public static ArrayList getComboxList(string nameExpr, string valueExpr, string table, string whereClause)
        {
            return getComboxList(nameExpr, valueExpr, table, whereClause, null, null, -1);
        }

        /// <summary>
        /// As the four-argument form, with an extra item (extraName, extraValue) inserted at
        /// extraIndex; -1 inserts none.
        /// </summary>
        public static ArrayList getComboxList(string nameExpr, string valueExpr, string table, string whereClause,
            string extraName, string extraValue, int extraIndex)
        {
            DataTable dt = OracleDataAccess.ExecuteDataSet("select " + nameExpr + ", " + valueExpr + " from " + table + " " + whereClause).Tables[0];
            ArrayList list = new ArrayList();
            foreach (DataRow row in dt.Rows)
            {
                list.Add(new NameValueEntity(row[0].ToString(), row[1].ToString()));
            }
            if (extraIndex >= 0)
            {
                list.Insert(extraIndex, new NameValueEntity(extraName, extraValue));
            }
            return list;
        }

        /// <summary>
        /// As the seven-argument form; the two leading arguments are not used.
        /// </summary>
        public static ArrayList getComboxList(string unused1, string unused2, string nameExpr, string valueExpr, string table,
            string whereClause, string extraName, string extraValue, int extraIndex)
        {
            return getComboxList(nameExpr, valueExpr, table, whereClause, extraName, extraValue, extraIndex);
        }
    }
}
