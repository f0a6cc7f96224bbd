using AlmeRio.DataAccessLayerAccess;

namespace AlmeRio.DALFactory
{
    /// <summary>
    /// 数据访问工厂: hands the business layer the data access of each table.
    /// </summary>
    public static class DataAccess
    {
        public static SqliteDal<T> Create<T>(string tableName, string keyName) where T : new()
        {
            return new SqliteDal<T>(tableName, keyName);
        }
    }
}
