/*
 * Keeps the paging state and extra filter for one shop's service categories, and runs their reads
 * and writes. The caller sets where, pageId and pageSize, then calls GetSerItem. GetSerItem always
 * puts the current shop's id in front of the filter, writes pageCount and rowCount through its out
 * parameters, and leaves the page in dtSerItem. LogOffSerItem switches State for many ids in one
 * UPDATE, UpdateSerItem rewrites only the name and state of a stored row, and InsertSerItem hands
 * the entity straight to the business layer.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using AlmeRio.BusinessLogicLayer;
using AlmeRio.DataAccessLayerAccess;
using AlmeRio.Entity;

namespace AlmeRio.ShopForm.SystemSetting
{
    /// <summary>
    /// 服务分类管理 (SerType): the paged list of service categories (ShopItemList) of this shop.
    /// </summary>
    public class SerItemManage
    {
        /// <summary>
        /// ANDed after the shop filter; the default " 1=1 " keeps the joined condition valid when
        /// no other filter is set.
        /// </summary>
        public string where = " 1=1 ";
        public int pageId = 1;
        public int pageSize = 20;
        public int pageCount;
        public int rowCount;
        public DataTable dtSerItem;
        public ShopItemListEntity shopSerItemEdit;

        /// <summary>One page for where into dtSerItem, state shown as 启用/禁用.</summary>
        public void GetSerItem()
        {
            var list = ShopItemListBLLBase.Get_ShopItemListPage("shopid=" + ShopParameter.ShopId + " and " + where, "ShopItemId", pageId, pageSize, out pageCount, out rowCount);
            var dt = new DataTable();
            dt.Columns.Add("ShopItemId", typeof(int));
            dt.Columns.Add("ShopItemName", typeof(string));
            dt.Columns.Add("ShopId", typeof(int));
            dt.Columns.Add("ShopItemUnit", typeof(string));
            dt.Columns.Add("ShopServPrice", typeof(decimal));
            dt.Columns.Add("state", typeof(string));
            foreach (var item in list)
            {
                // The unit and price cells stay null; State 0 shows 禁用 and any other value shows
                // 启用.
                dt.Rows.Add(item.ShopItemId, item.ShopItemName, item.ShopId, null, null, item.State == 0 ? "禁用" : "启用");
            }
            dtSerItem = dt;
        }

        /// <summary>Sets ShopItemList.State to state ("1"/"0") for the listed ShopItemIds.</summary>
        public void LogOffSerItem(List<string> shopItemIds, string state)
        {
            int id;
            // Keeps only the ids int.TryParse accepts and writes them back as plain integers, e.g.
            // {"3", "x", " 12"} gives "3,12".
            string ids = string.Join(",", shopItemIds.Where(s => int.TryParse(s, out id)).Select(s => int.Parse(s).ToString()));
            // With no valid id the IN list would be empty, so nothing is sent.
            if (ids.Length == 0)
            {
                return;
            }
            // The state text goes through Convert.ToInt32, so it must be numeric, such as "1" or
            // "0".
            AccessHelper.ExecuteNonQuery("UPDATE ShopItemList SET State = @p0 WHERE ShopItemId IN (" + ids + ")", Convert.ToInt32(state));
        }

        /// <summary>Changes the name and state of the stored category; its other columns stay.</summary>
        public void UpdateSerItem(ShopItemListEntity e)
        {
            // The stored row is read first so its other columns are written back unchanged; an
            // unknown id does nothing.
            var stored = ShopItemListBLLBase.Get_ShopItemListEntity(e.ShopItemId);
            if (stored == null)
            {
                return;
            }
            stored.ShopItemName = e.ShopItemName;
            stored.State = e.State;
            ShopItemListBLLBase.Create_ShopItemListUpdate(stored);
        }

        public void InsertSerItem(ShopItemListEntity e)
        {
            ShopItemListBLLBase.Create_ShopItemListInsert(e);
        }
    }
}
