using System;
using System.Collections.Generic;
using System.Data.OracleClient;
using System.Globalization;
using System.Reflection;
using Com.Obvivio.PubSystem.Common.Data;

namespace Com.Obvivio.OutpatientEMR.Common.Handler
{
    /// <summary>
    /// Parameterised insert and update statements built from a DTO whose properties are named
    /// after their columns, and the next value of a sequence.
    /// </summary>
    internal static class DtoSql
    {
        /// <summary>
        /// The next value of the named sequence.
        /// </summary>
        public static int NextId(string sequence)
        {
            return Convert.ToInt32(OracleDataAccess.ExecuteScalar("select " + sequence + ".nextval from dual"), CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Inserts one row with the given columns that the DTO sets (non-null).
        /// </summary>
        public static int Insert(string table, object dto, string[] columns)
        {
            List<string> names = new List<string>();
            List<OracleParameter> parms = new List<OracleParameter>();
            foreach (string column in columns)
            {
                object value = Value(dto, column);
                if (value != null)
                {
                    names.Add(column);
                    parms.Add(new OracleParameter(":" + column, value));
                }
            }
            string sql = "insert into " + table + " (" + string.Join(", ", names) + ") values (:"
                + string.Join(", :", names) + ")";
            return OracleDataAccess.ExecuteNoneQuery(sql, parms.ToArray());
        }

        /// <summary>
        /// Updates the row whose key column holds key, setting only the given columns that the
        /// DTO sets (non-null); nothing is run when it sets none.
        /// </summary>
        public static int Update(string table, string keyColumn, object key, object dto, string[] columns)
        {
            List<string> sets = new List<string>();
            List<OracleParameter> parms = new List<OracleParameter>();
            foreach (string column in columns)
            {
                object value = Value(dto, column);
                if (value != null && column != keyColumn)
                {
                    sets.Add(column + " = :" + column);
                    parms.Add(new OracleParameter(":" + column, value));
                }
            }
            if (sets.Count == 0)
            {
                return 0;
            }
            parms.Add(new OracleParameter(":key_", key));
            return OracleDataAccess.ExecuteNoneQuery("update " + table + " set " + string.Join(", ", sets)
                + " where " + keyColumn + " = :key_", parms.ToArray());
        }

        /// <summary>
        /// The value of the DTO property named after the column (case ignored), or null.
        /// </summary>
        private static object Value(object dto, string column)
        {
            PropertyInfo prop = dto.GetType().GetProperty(column, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
            return prop == null ? null : prop.GetValue(dto, null);
        }
    }
}
