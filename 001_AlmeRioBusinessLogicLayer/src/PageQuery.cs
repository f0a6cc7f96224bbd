using System;
using System.Data;

namespace AlmeRio.BusinessLogicLayer
{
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
