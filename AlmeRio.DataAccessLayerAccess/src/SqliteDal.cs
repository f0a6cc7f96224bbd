/*
 * Maps one table to entity type T by reflection. Reads build a SELECT from the table name and the
 * caller's where and order fragments, run it through AccessHelper, and copy each row's columns
 * into matching properties in ToList. Insert and Update build their column lists from the same
 * read-write properties and bind values in that order. The key property is found by KeyName,
 * ignoring case.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;

namespace AlmeRio.DataAccessLayerAccess
{
    /// <summary>
    /// 表的数据访问: one table (or view) read into and written from its entity, whose properties are named as the columns.
    /// where and order are the SQL fragments the callers give.
    /// </summary>
    public class SqliteDal<T> where T : new()
    {
        public string TableName { get; private set; }
        public string KeyName { get; private set; }
        /// <summary>
        /// Only properties with both a getter and a setter; their reflection order fixes column and
        /// parameter order in Insert and Update.
        /// </summary>
        private readonly PropertyInfo[] _properties = typeof(T).GetProperties().Where(p => p.CanRead && p.CanWrite).ToArray();

        public SqliteDal(string tableName, string keyName)
        {
            TableName = tableName;
            KeyName = keyName;
        }

        private static string Where(string where)
        {
            return string.IsNullOrEmpty(where) || where.Trim().Length == 0 ? "" : " WHERE " + where;
        }

        private static string Order(string order)
        {
            return string.IsNullOrEmpty(order) || order.Trim().Length == 0 ? "" : " ORDER BY " + order;
        }

        public DataTable GetTable(string where, string order, int top)
        {
            // A top of 0 or less reads every row.
            string sql = "SELECT * FROM " + TableName + Where(where) + Order(order) + (top > 0 ? " LIMIT " + top : "");
            return AccessHelper.ExecuteDataSet(sql).Tables[0];
        }

        public IList<T> GetMany(string where, string order, int top)
        {
            return ToList(GetTable(where, order, top));
        }

        public IList<T> GetAll()
        {
            // Every row, ordered by the key column.
            return GetMany(null, KeyName, 0);
        }

        public DataTable GetPageTable(string where, string order, int pageId, int pageSize, out int pageCount, out int rowCount)
        {
            return AccessHelper.ExecutePage("SELECT *", "FROM " + TableName + Where(where), order, pageId, pageSize, out pageCount, out rowCount);
        }

        public IList<T> GetPage(string where, string order, int pageId, int pageSize, out int pageCount, out int rowCount)
        {
            return ToList(GetPageTable(where, order, pageId, pageSize, out pageCount, out rowCount));
        }

        public T GetEntity(int id)
        {
            var rows = ToList(AccessHelper.ExecuteDataSet("SELECT * FROM " + TableName + " WHERE " + KeyName + " = @p0", id).Tables[0]);
            // Gives default(T), which is null for a class entity, when no row has the id.
            return rows.Count > 0 ? rows[0] : default(T);
        }

        /// <summary>Inserts the entity (its key is left to the database) and writes the new id back to it.</summary>
        public int Insert(T entity)
        {
            // The key is left out, so the database assigns it; the values are taken in this same
            // order to match @p0, @p1 and so on.
            var props = _properties.Where(p => !p.Name.Equals(KeyName, StringComparison.OrdinalIgnoreCase)).ToArray();
            string sql = "INSERT INTO " + TableName + " (" + string.Join(", ", props.Select(p => p.Name)) + ") VALUES ("
                         + string.Join(", ", props.Select((p, i) => "@p" + i)) + ")";
            int id = AccessHelper.ExecuteInsert(sql, props.Select(p => p.GetValue(entity, null)).ToArray());
            var key = Key();
            // Skipped when T has no property named as the key; a nullable key is set through its
            // underlying type.
            if (key != null) key.SetValue(entity, Convert.ChangeType(id, Nullable.GetUnderlyingType(key.PropertyType) ?? key.PropertyType), null);
            return id;
        }

        public int Update(T entity)
        {
            var key = Key();
            // Example: properties Id, Name, Price with key Id give SET Name = @p0, Price = @p1
            // WHERE Id = @p2, with the key value added last. T must have a key property, or key is
            // null and GetValue throws.
            var props = _properties.Where(p => p != key).ToArray();
            var values = props.Select(p => p.GetValue(entity, null)).ToList();
            values.Add(key.GetValue(entity, null));
            string sql = "UPDATE " + TableName + " SET " + string.Join(", ", props.Select((p, i) => p.Name + " = @p" + i))
                         + " WHERE " + KeyName + " = @p" + props.Length;
            return AccessHelper.ExecuteNonQuery(sql, values.ToArray());
        }

        public int Delete(int id)
        {
            return AccessHelper.ExecuteNonQuery("DELETE FROM " + TableName + " WHERE " + KeyName + " = @p0", id);
        }

        public int DeleteMany(string where)
        {
            return AccessHelper.ExecuteNonQuery("DELETE FROM " + TableName + Where(where));
        }

        private PropertyInfo Key()
        {
            return _properties.FirstOrDefault(p => p.Name.Equals(KeyName, StringComparison.OrdinalIgnoreCase));
        }

        public IList<T> ToList(DataTable table)
        {
            var list = new List<T>();
            // Columns without a property and properties without a column are ignored; a NULL
            // column leaves the property at its default.
            var columns = _properties.Where(p => table.Columns.Contains(p.Name)).ToArray();
            foreach (DataRow row in table.Rows)
            {
                var entity = new T();
                foreach (var p in columns)
                {
                    object value = row[p.Name];
                    if (value == DBNull.Value || value == null) continue;
                    p.SetValue(entity, ConvertTo(value, p.PropertyType), null);
                }
                list.Add(entity);
            }
            return list;
        }

        public static object ConvertTo(object value, Type type)
        {
            // Nullable types are unwrapped first. Example: a long 5 becomes int 5 through
            // ChangeType, stored date text becomes a DateTime, and a stored 0 or 1 becomes false
            // or true.
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type.IsInstanceOfType(value)) return value;
            if (type == typeof(DateTime)) return Convert.ToDateTime(value, System.Globalization.CultureInfo.InvariantCulture);
            if (type == typeof(bool)) return Convert.ToInt64(value) != 0;
            return Convert.ChangeType(value, type, System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
