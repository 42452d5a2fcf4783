/*
 * Maps the rows of a query's first table onto new instances of a DTO type by reflection, matching
 * columns to properties by name and converting each cell through ConvertValue; a null DataSet or
 * one without tables yields an empty list.
 */
using System;
using System.Collections;
using System.Data;
using System.Globalization;
using System.Reflection;

namespace Com.Obvivio.PubSystem.Common.Base
{
    /// <summary>
    /// Turns query results into DTOs.
    /// </summary>
    public static class DataSetUtil
    {
        /// <summary>
        /// One T per row of the first table: each column fills the property of the same name
        /// (case ignored), DBNull as null, converted to the property's type.
        /// </summary>
        public static ArrayList DataSetToList<T>(DataSet ds) where T : new()
        {
            ArrayList list = new ArrayList();
            if (ds == null || ds.Tables.Count == 0)
            {
                return list;
            }
            DataTable table = ds.Tables[0];
            // Properties are looked up once per column and kept in column order, so row[i] always
            // feeds props[i]; a column with no writable property of that name is skipped, and the
            // property keeps its default.
            PropertyInfo[] props = new PropertyInfo[table.Columns.Count];
            for (int i = 0; i < table.Columns.Count; i++)
            {
                props[i] = typeof(T).GetProperty(table.Columns[i].ColumnName,
                    BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
            }
            foreach (DataRow row in table.Rows)
            {
                T item = new T();
                for (int i = 0; i < props.Length; i++)
                {
                    if (props[i] != null && props[i].CanWrite)
                    {
                        props[i].SetValue(item, ConvertValue(row[i], props[i].PropertyType), null);
                    }
                }
                list.Add(item);
            }
            return list;
        }

        private static object ConvertValue(object value, Type type)
        {
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            // A blank or whitespace-only cell counts as empty for every non-string target, so ""
            // becomes 0 for an int property and null for an int? property, while a string property
            // keeps the text unchanged.
            if (value == null || value == DBNull.Value || (target != typeof(string) && value.ToString().Trim() == ""))
            {
                return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
            }
            return Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
        }
    }
}
