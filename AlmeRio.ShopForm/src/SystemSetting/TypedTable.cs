using System;
using System.Data;
using AlmeRio.DataAccessLayerAccess;

namespace AlmeRio.ShopForm.SystemSetting
{
    /// <summary>
    /// A query's rows copied into a table with the column types the grids need (SQLite gives Int64 and Double,
    /// the forms unbox Int32 and compute with decimals).
    /// </summary>
    internal static class TypedTable
    {
        /// <summary>columns: "Name:type" with type int, decimal, date or string; args bound as @p0, @p1, ...</summary>
        public static DataTable Query(string sql, string[] columns, params object[] args)
        {
            return Copy(AccessHelper.ExecuteDataSet(sql, args).Tables[0], columns);
        }

        /// <summary>The rows of source in a table of the given columns ("Name:type", as in Query).</summary>
        public static DataTable Copy(DataTable source, string[] columns)
        {
            var table = new DataTable();
            foreach (string column in columns)
            {
                string[] parts = column.Split(':');
                table.Columns.Add(parts[0], TypeOf(parts.Length > 1 ? parts[1] : "string"));
            }
            foreach (DataRow row in source.Rows)
            {
                DataRow copy = table.NewRow();
                foreach (DataColumn column in table.Columns)
                {
                    object value = source.Columns.Contains(column.ColumnName) ? row[column.ColumnName] : DBNull.Value;
                    copy[column] = value == DBNull.Value ? DBNull.Value : SqliteDal<object>.ConvertTo(value, column.DataType);
                }
                table.Rows.Add(copy);
            }
            return table;
        }

        private static Type TypeOf(string name)
        {
            switch (name)
            {
                case "int": return typeof(int);
                case "decimal": return typeof(decimal);
                case "date": return typeof(DateTime);
                default: return typeof(string);
            }
        }
    }
}
