using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;

namespace AlmeRio.BusinessLogicLayer
{
    /// <summary>
    /// 实体转DataTable: one column per public property of T, named as the property, typed as it (Nullable unwrapped);
    /// a null value becomes DBNull.
    /// </summary>
    public static class ObjToDataTable<T>
    {
        private static readonly PropertyInfo[] Properties = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance);

        public static DataTable ToDataTable(IList<T> list)
        {
            var table = new DataTable(typeof(T).Name);
            foreach (var p in Properties)
            {
                table.Columns.Add(p.Name, Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType);
            }
            foreach (T item in list)
            {
                var row = table.NewRow();
                foreach (var p in Properties)
                {
                    row[p.Name] = p.GetValue(item, null) ?? DBNull.Value;
                }
                table.Rows.Add(row);
            }
            return table;
        }

        public static DataTable ToDataTable(T entity)
        {
            return ToDataTable(new List<T> { entity });
        }
    }

    /// <summary>One page of a query: the row and page counts, then the rows of page pageId.</summary>
    internal static class PageQuery
    {
        public static DataTable Get(string columns, string from, string where, string order, int pageId, int pageSize, ref int pageCount, ref int rowCount)
        {
            from += " WHERE " + where;
            rowCount = Convert.ToInt32(DataAccessLayerAccess.AccessHelper.ExecuteScalar("SELECT COUNT(*) FROM " + from));
            pageCount = (rowCount + pageSize - 1) / pageSize;
            if (pageId < 1) pageId = 1;
            return DataAccessLayerAccess.AccessHelper.ExecuteDataSet("SELECT " + columns + " FROM " + from + " ORDER BY " + order
                + " LIMIT @p0 OFFSET @p1", pageSize, (pageId - 1) * pageSize).Tables[0];
        }
    }
}
