/*
 * Turns one entity or a list of them into a DataTable by reflection. Only readable public
 * properties without index parameters become columns, and the table is named after T. Each item
 * fills one row, read in the same property order as the columns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;

namespace AlmeRio.ShopForm
{
    /// <summary>
    /// 实体转表: one column per public property of T (typed as the property), one row per entity.
    /// </summary>
    public static class ObjToDataTable<T>
    {
        public static DataTable ToDataTable(T entity)
        {
            return ToDataTable(new List<T> { entity });
        }

        public static DataTable ToDataTable(IList<T> list)
        {
            PropertyInfo[] properties = typeof(T).GetProperties().Where(p => p.CanRead && p.GetIndexParameters().Length == 0).ToArray();
            var table = new DataTable(typeof(T).Name);
            foreach (PropertyInfo p in properties)
            {
                // DataColumn does not accept Nullable<T>, so an int? property becomes an int
                // column.
                table.Columns.Add(p.Name, Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType);
            }
            foreach (T item in list)
            {
                DataRow row = table.NewRow();
                foreach (PropertyInfo p in properties)
                {
                    // A null property value, from a reference type or an empty Nullable, is stored
                    // as DBNull.Value, which is how a DataRow holds an empty cell.
                    row[p.Name] = p.GetValue(item, null) ?? DBNull.Value;
                }
                table.Rows.Add(row);
            }
            return table;
        }
    }
}
