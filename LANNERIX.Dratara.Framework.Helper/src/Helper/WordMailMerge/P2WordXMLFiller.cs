using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;

namespace LANNERIX.Dratara.Framework.Helper.WordMailMerge
{
    /// <summary>
    /// Data for Word mail-merge documents: one table per entity type, one column per public
    /// property of a simple type, one row per object.
    /// </summary>
    public static class P2WordXMLFiller
    {
        /// <summary>
        /// A data set with one table named after T. Null values become DBNull.
        /// </summary>
        public static DataSet GetDataSet<T>(List<T> items)
        {
            var dataSet = new DataSet();
            var table = dataSet.Tables.Add(typeof(T).Name);
            PropertyInfo[] properties = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.GetIndexParameters().Length == 0 && IsSimple(p.PropertyType)).ToArray();
            foreach (PropertyInfo property in properties)
                table.Columns.Add(property.Name, Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType);
            if (items != null)
                foreach (T item in items)
                    table.Rows.Add(properties.Select(p => p.GetValue(item, null) ?? DBNull.Value).ToArray());
            return dataSet;
        }

        private static bool IsSimple(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime);
        }
    }
}
