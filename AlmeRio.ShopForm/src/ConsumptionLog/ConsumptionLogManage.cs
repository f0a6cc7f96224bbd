/*
 * Supplies the consumption-log screen with three things: one filtered page of orders from
 * CustomerConView, the active services for the service filter, and a single consumption looked up
 * by id. GetOrderHistories grows a WHERE clause and a matching argument list together, then hands
 * both to AccessHelper.ExecutePage, which also returns the page and row counts. PageId starts at 1
 * and, with PageCount, is state a caller can keep between requests. The query method itself takes
 * its page number as an argument.
 */
using System;
using System.Collections.Generic;
using System.Data;
using AlmeRio.BusinessLogicLayer;
using AlmeRio.DataAccessLayerAccess;
using AlmeRio.Entity;
using AlmeRio.ShopForm.SystemSetting;

namespace AlmeRio.ShopForm.ConsumptionLog
{
    /// <summary>
    /// 消费记录管理: order and booking history (view CustomerConView), with paging.
    /// </summary>
    public class ConsumptionLogManage
    {
        public int PageId { get; set; }
        public int PageCount { get; set; }

        public ConsumptionLogManage()
        {
            PageId = 1;
        }

        /// <summary>
        /// One page of orders, newest first. isPay: 1 paid, 0 unpaid, -1 all; cusConType: -1 all;
        /// serverId: orders holding that service, -1 any; name and plate match in part.
        /// </summary>
        public DataTable GetOrderHistories(int pageSize, int pageId, string customerName, int serverId, int isPay, int cusConType,
            string carCode, DateTime begin, DateTime end, out int pageCount, out int rowCount)
        {
            var args = new List<object>();
            // Each placeholder is numbered with args.Count at the moment its clause is appended,
            // so @pN names the argument added right after it. begin and end are @p0 and @p1, and
            // both bounds are inclusive. With a name and isPay = 1, the name becomes @p2 and isPay
            // becomes @p3.
            string where = " WHERE CreateDate >= @p0 AND CreateDate <= @p1";
            args.Add(begin);
            args.Add(end);
            if (!string.IsNullOrEmpty(customerName))
            {
                where += " AND CustomerName LIKE @p" + args.Count;
                // The % on both sides makes a contains-match. A name of only spaces passes
                // IsNullOrEmpty, trims to nothing and becomes %%, which matches any non-null name.
                args.Add("%" + customerName.Trim() + "%");
            }
            if (!string.IsNullOrEmpty(carCode))
            {
                where += " AND CarCode LIKE @p" + args.Count;
                args.Add("%" + carCode.Trim() + "%");
            }
            if (serverId > 0)
            {
                where += " AND Id IN (SELECT CusConsumptionId FROM ConDetilsServ WHERE ShopServId = @p" + args.Count + ")";
                args.Add(serverId);
            }
            // -1 (or any lower value) leaves payment unfiltered; 0 and 1 filter on IsPay.
            if (isPay > -1)
            {
                where += " AND IsPay = @p" + args.Count;
                args.Add(isPay);
            }
            if (cusConType > -1)
            {
                where += " AND CusConType = @p" + args.Count;
                args.Add(cusConType);
            }
            // Sorting by Id after CreateDate gives a fixed order even for orders created at the
            // same instant.
            return AccessHelper.ExecutePage("SELECT *", "FROM CustomerConView" + where, "CreateDate DESC, Id DESC", pageId, pageSize, out pageCount, out rowCount, args.ToArray());
        }

        /// <summary>Services for the "包含服务" filter: ServerId, ServerName, first "全部" (-1).</summary>
        public DataTable GetServers()
        {
            var table = TypedTable.Query("SELECT ShopServId AS ServerId, ShopServName AS ServerName FROM ShopServList WHERE State = 1 ORDER BY ShopServId",
                new[] { "ServerId:int", "ServerName" });
            DataRow all = table.NewRow();
            all["ServerId"] = -1;
            all["ServerName"] = "全部";
            // The -1 "全部" row goes in at index 0 so it is listed first. Its value falls under
            // GetOrderHistories' serverId ≤ 0 case, which means no service filter.
            table.Rows.InsertAt(all, 0);
            return table;
        }

        public CusConsumptionEntity GetCusConsumptionById(int id)
        {
            return CusConsumptionBLLBase.Get_CusConsumptionEntity(id);
        }
    }
}
