/*
 * Builds a paged list of paid customer consumption records for a date range, sorted by price, and
 * can narrow it to one VIP member type. It also serves the lookups a report screen uses to turn
 * ids into names. GetSalesSortPage rebuilds the Where filter on every call, counts the matching
 * rows, then runs a nested TOP query to cut out one page. The other methods pass through to
 * business-layer lookups, except GetVipeTypeNameAll, which reads VipType directly and adds a
 * placeholder row at the top. Export goes through a SalesReport instance that is created on first
 * use.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using AlmeRio.BusinessLogicLayer;
using AlmeRio.DataAccessLayerAccess;
using AlmeRio.Entity;
using AlmeRio.ShopForm.Report;

namespace AlmeRio.ShopForm.Query
{
    public class SalesSortReportManageQuery
    {
        /// <summary>
        /// Backing text for Where; it is reset to empty at the start of each page query.
        /// </summary>
        private string _where;
        private SalesReport _salesReport;

        /// <summary>
        /// Created on the first export and reused by later ones.
        /// </summary>
        private SalesReport SalesReport
        {
            get { return _salesReport ?? (_salesReport = new SalesReport()); }
        }

        /// <summary>
        /// An empty or null filter reads as " 1 = 1 ", so clauses appended with a leading AND
        /// always follow a valid condition.
        /// </summary>
        private String Where
        {
            get
            {
                if (!string.IsNullOrEmpty(_where))
                {
                    return _where;
                }
                else
                {
                    return " 1 = 1 ";
                }
            }
            set { _where = value; }
        }

        /// <summary>
        /// 需要显示的页数
        /// </summary>
        public int PageId { set; get; }
        /// <summary>
        /// 获取单位和购买者积分综合页
        /// </summary>
        public DataTable GetSalesSortPage(int pageSize, int pageId, DateTime bTime, DateTime eTime, int vipTypeId, out int rowCount, out int pageCount)
        {
            // Number of rows the outer TOP takes; it equals pageSize except on a short last page.
            int size = pageSize;

            string sql = "";
            // Clears the previous call's filter, so the next append reads the default and yields "
            // 1 = 1  AND CusConsumption.CusConIsPay = 1".
            Where = "";
            Where += " AND CusConsumption.CusConIsPay = " + 1;
            
            // Repeats the car join condition in the WHERE, so consumption rows with no matching
            // car are dropped even though the join is a LEFT JOIN.
            Where += " AND CusConsumption.CusCarId = CustomerCar.CusCarId ";
            // A DateTime always formats to non-empty text, so both bounds are always added. The
            // #...# delimiters are Access date literals, and the invariant culture keeps the text
            // independent of the machine's locale. Both comparisons are strict, so records dated
            // exactly at bTime or eTime are left out.
            if (!string.IsNullOrEmpty(bTime.ToString(CultureInfo.InvariantCulture)))
            {
                Where = Where + " AND CusConsumption.CreatDate > #" + bTime.ToString(CultureInfo.InvariantCulture) + "#";
            }
            if (!string.IsNullOrEmpty(eTime.ToString(CultureInfo.InvariantCulture)))
            {
                Where = Where + " AND CusConsumption.CreatDate < #" + eTime.ToString(CultureInfo.InvariantCulture) + "#";
            }

            // A positive id filters by member type, which needs the extra join to CusMembership
            // that the else branch leaves out. The 0 id of the placeholder row from
            // GetVipeTypeNameAll takes the else branch.
            if (vipTypeId > 0)
            {
                Where += " AND CusMemberShip.CusMemberType = " + vipTypeId;
                // Uses the same joins and filter as the page query, so rowCount and pageCount
                // match the rows that query can return.
                rowCount =
                    Convert.ToInt32(
                        AccessHelper.ExecuteDataSet(
                            "SELECT Count(CusConsumption.CusConsumptionId) as CusConsumptionId FROM ((CusConsumption LEFT JOIN CustomerCar ON CusConsumption.CusCarId = CustomerCar.CusCarId) LEFT JOIN CustomerUser ON CustomerUser.UserId = CustomerCar.UserId) LEFT JOIN CusMembership on CusMembership.UserId = CustomerUser.UserId WHERE " +
                            Where).Tables[0].Rows[
                                0][
                                    "CusConsumptionId"]);
                // Ceiling division: 47 rows at 20 per page gives 2 + 1 = 3 pages.
                pageCount = rowCount / pageSize + (rowCount % pageSize == 0 ? 0 : 1);
                // The last page may hold fewer rows than pageSize. With 47 rows, pageSize 20 and
                // pageId 3, size becomes 47 - 40 = 7.
                if (rowCount > 0 && (pageSize * pageId) > rowCount)
                {
                    size = (rowCount - (pageSize * (pageId - 1)));
                }
                // Pages with nested TOP queries. The innermost query sorts by price descending and
                // takes the first pageSize*pageId rows. The middle query flips to ascending and
                // takes size rows from the end of that set. The outer query restores descending
                // order. The CusConsumptionId tie-breaker keeps rows with equal prices in one
                // fixed order through all three sorts, so they do not shift between pages.
                sql = " SELECT * FROM (SELECT TOP " + size + " * FROM (SELECT TOP " + (pageSize * pageId) +
                      " * FROM (SELECT CustomerUser.UserId, CustomerCar.CusCarId, CusConsumption.CusConsumptionId, CusConsumption.CusConCode, CreatDate, CustomerUser.Username, CustomerUser.Usertype, CustomerCar.CusCarCode, Payment, RatePrice, CusConPrice, CusConIsPay, CusConsumption.CreatwUserId, CusConsumption.ResponsibleId, CusConsumption.FillId " +
                      " FROM ((CusConsumption LEFT JOIN CustomerCar ON CusConsumption.CusCarId = CustomerCar.CusCarId) LEFT JOIN CustomerUser ON CustomerUser.UserId = CustomerCar.UserId) LEFT JOIN CusMembership on CusMembership.UserId = CustomerUser.UserId WHERE " +
                      Where +
                      " ORDER BY CusConPrice DESC, CusConsumptionId DESC "
                      + ") ORDER BY CusConPrice DESC, CusConsumptionId DESC "
                      + ") ORDER BY CusConPrice ASC, CusConsumptionId ASC "
                      + ") ORDER BY CusConPrice DESC, CusConsumptionId DESC ";
                return AccessHelper.ExecuteDataSet(sql).Tables[0];
            }
            else
            {
                // Same count as above but without the membership join, because no member-type
                // filter applies.
                rowCount =
                    Convert.ToInt32(
                        AccessHelper.ExecuteDataSet(
                            "SELECT Count(CusConsumption.CusConsumptionId) as CusConsumptionId FROM (CusConsumption LEFT JOIN CustomerCar ON CusConsumption.CusCarId = CustomerCar.CusCarId) LEFT JOIN CustomerUser ON CustomerUser.UserId = CustomerCar.UserId WHERE " +
                            Where).Tables[0].Rows[
                                0][
                                    "CusConsumptionId"]);
                pageCount = rowCount / pageSize + (rowCount % pageSize == 0 ? 0 : 1);
                if (rowCount > 0 && (pageSize * pageId) > rowCount)
                {
                    size = (rowCount - (pageSize * (pageId - 1)));
                }
                // Same three-level TOP paging as the member-type branch, but over the two-table
                // join.
                sql = " SELECT * FROM (SELECT TOP " + size + " * FROM (SELECT TOP " + (pageSize * pageId) +
                      " * FROM (SELECT CustomerUser.UserId, CustomerCar.CusCarId, CusConsumption.CusConsumptionId, CusConsumption.CusConCode, CreatDate, CustomerUser.Username, CustomerUser.Usertype, CustomerCar.CusCarCode, Payment, RatePrice, CusConPrice, CusConIsPay, CusConsumption.CreatwUserId, CusConsumption.ResponsibleId, CusConsumption.FillId " +
                      " FROM (CusConsumption LEFT JOIN CustomerCar ON CusConsumption.CusCarId = CustomerCar.CusCarId) LEFT JOIN CustomerUser ON CustomerUser.UserId = CustomerCar.UserId WHERE " +
                      Where +
                      " ORDER BY CusConPrice DESC, CusConsumptionId DESC "
                      + ") ORDER BY CusConPrice DESC, CusConsumptionId DESC "
                      + ") ORDER BY CusConPrice ASC, CusConsumptionId ASC "
                      + ") ORDER BY CusConPrice DESC, CusConsumptionId DESC ";
                return AccessHelper.ExecuteDataSet(sql).Tables[0];
            }
        }
        /// <summary>
        /// 根据表中Id查询字典
        /// </summary>
        /// <param name="id">ID</param>
        public DictionaryEntity GetDictionaryById(int id)
        {
            return Dictionary_BLLSub.Get_DictionaryById(id);
        }
        /// <summary>
        /// 根据车辆Id查询车辆信息
        /// </summary>
        /// <param name="id">ID</param>
        public CustomerCarEntity GetCarById(int id)
        {
            return CustomerCarBLLBase.Get_CustomerCarEntity(id);
        }
        /// <summary>
        /// 根据车系Id查询车系信息
        /// </summary>
        /// <param name="id">ID</param>
        public CarEmissentialInfoEntity GetCarEmissentialById(int id)
        {
            return CarEmissentialInfoBLLBase.Get_CarEmissentialInfoEntity(id);
        }
        /// <summary>
        /// 根据UserId查询会员信息
        /// </summary>
        /// <param name="id">ID</param>
        public CusMembershipEntity GetMemberById(int id)
        {
            // Looks up memberships by user id, ordered by CusMemberId ascending; if a user has
            // several, the lowest id is returned.
            IList<CusMembershipEntity> list =
                CusMembershipBLLBase.Get_CusMembershipMany(" UserId = " + id, "CusMemberId ASC", -1);
            if (list == null || list.Count == 0)
            {
                // A user with no membership yields null, not an empty entity.
                return null;
            }
            return list[0];
        }
        /// <summary>
        /// 根据VipTypeId查询VipType实体
        /// </summary>
        /// <param name="id">ID</param>
        public VipTypeEntity GetVipTypeById(int id)
        {
            return VipTypeBLLBase.Get_VipTypeEntity(id);
        }
        /// <summary>
        /// 查询全部VipTypeName
        /// </summary>
        public DataTable GetVipeTypeNameAll()
        {
            DataTable vipTable = new DataTable();
            try
            {
                // Only VipType rows with State 1 are listed.
                vipTable =
                    AccessHelper.ExecuteDataSet("SELECT VipTypeId,VipTypeName FROM VipType WHERE State = " + 1).Tables[0];
                // A placeholder row with id 0 goes first, so the selector starts on no type.
                // GetSalesSortPage treats 0 as no member-type filter.
                DataRow row = vipTable.NewRow();
                row["VipTypeId"] = 0;
                row["VipTypeName"] = "--请选择--";
                vipTable.Rows.InsertAt(row, 0);
            }
            catch (Exception)
            {

                // Any failure, in the query or while inserting the row, returns null instead of a
                // table, so callers must check for null.
                vipTable = null;
            }
            return vipTable;
        }
        /// <summary>
        /// 导出积分排序
        /// </summary>
        /// <param name="cusConIsPay">是否已结账</param>
        /// <param name="bTime">开始时间</param>
        /// <param name="eTime">结束时间</param>
        public int SelesSortReport(int cusConIsPay, DateTime bTime, DateTime eTime)
        {
            // Delegates to SalesReport and returns its result unchanged.
            return SalesReport.SalesSortExport(cusConIsPay, bTime, eTime);
        }
    }
}
