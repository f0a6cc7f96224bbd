using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using AlmeRio.BusinessLogicLayer;
using AlmeRio.Common;
using AlmeRio.DataAccessLayerAccess;
using AlmeRio.Entity;

namespace AlmeRio.ShopForm.UserManage
{
    /// <summary>
    /// 客户管理: the paged customer list with its filters, a customer's cars, member card and prepaid services,
    /// and saving, recharging, logging off and importing customers.
    /// </summary>
    public class UserManage
    {
        /// <summary>customer filter (CustomerUser columns)</summary>
        public string where = " UserState=1 ";
        /// <summary>car filter (CustomerCar columns); "1=1" lists customers with or without cars</summary>
        public string carWhere = "1=1";
        public int pageId = 1;
        public int pageSize = 20;
        public int pageCount = 0;
        public int rowCount = 0;

        public DataTable dtUser;
        public DataTable dtCar;
        public DataTable dtVipSer;
        public CusMembershipEntity cusVip;

        //信息录入时用
        public DataTable dtCarEdit;
        public DataTable dtUserEdit;
        public DataTable dtVipSerEdit;
        public CusMembershipEntity cusVipEdit;
        public CustomerUserEntity cusUserEdit;
        public MemberShipRechargeEntity vipRecharge;

        private readonly CarManage carManage = new CarManage();

        /// <summary>One page of customers into dtUser, newest first; sets pageCount and rowCount.</summary>
        public void GetUser()
        {
            string filter = where;
            if (carWhere.Trim() != "1=1")
            {
                filter = "(" + where + ") and UserId in (select UserId from CustomerCar where " + carWhere + ")";
            }
            if (pageId < 1) pageId = 1;
            dtUser = AccessHelper.ExecutePage("SELECT *", "FROM CustomerUser WHERE " + filter, "UserId DESC", pageId, pageSize, out pageCount, out rowCount);
        }

        /// <summary>The customer's member card into cusVip (left as it is when there is none).</summary>
        public void GetUserVip(string userId)
        {
            object id = AccessHelper.ExecuteScalar("SELECT CusMemberId FROM CusMembership WHERE UserId = @p0 ORDER BY CusMemberId LIMIT 1", Convert.ToInt32(userId));
            if (id != null && id != DBNull.Value)
            {
                cusVip = CusMembershipBLLBase.Get_CusMembershipEntity(Convert.ToInt32(id));
            }
        }

        /// <summary>The member's prepaid services, with their service category as bigType, into dtVipSer.</summary>
        public void GetUserSerVip(string userId)
        {
            dtVipSer = AccessHelper.ExecuteDataSet(
                "SELECT s.MembeServId, s.CusMemberId, i.ShopItemName AS bigType, l.ShopServName, l.ShopServUnit, l.ShopServPrice, s.State, " +
                "s.MembeServTale, s.MembeServCount, s.ShopServId, s.Remark FROM CusMembeServ s " +
                "INNER JOIN CusMembership m ON m.CusMemberId = s.CusMemberId " +
                "LEFT JOIN ShopServList l ON l.ShopServId = s.ShopServId LEFT JOIN ShopItemList i ON i.ShopItemId = l.ShopItemId " +
                "WHERE m.UserId = @p0 ORDER BY s.MembeServId", Convert.ToInt32(userId)).Tables[0];
        }

        /// <summary>The customer's cars into dtCar; CarSeriesId and CusCarType hold the series and car type names.</summary>
        public void GetUserCar(string userId)
        {
            dtCar = AccessHelper.ExecuteDataSet(
                "SELECT c.CusCarId, c.CusCarBrand, COALESCE(e.CusCarEssentialVersion, c.CusCarVersion) AS CarSeriesId, c.CusCarCode, c.CusCarRecency, " +
                "c.CarColor, c.State, c.UserId, d.DicName AS CusCarType, c.CarActual, c.CusCarEmissions, c.Remark FROM CustomerCar c " +
                "LEFT JOIN CarEmissentialInfo e ON e.CusCarEssentialId = c.CarSeriesId LEFT JOIN Dictionary d ON d.ID = c.CusCarType " +
                "WHERE c.UserId = @p0 ORDER BY c.CusCarId", Convert.ToInt32(userId)).Tables[0];
        }

        public DataTable GetBrand()
        {
            return carManage.GetAllBrand();
        }

        public DataTable GetCarCodeLT()
        {
            return carManage.GetAllCarCode();
        }

        public DataTable GetSeriesByByand(string brand)
        {
            return carManage.GetSeriesByByand(brand);
        }

        /// <summary>Enabled children of a dictionary entry (ID, DicName), after a "--请选择--" row with ID 0.</summary>
        public DataTable GetDictionaryByPid(int pid)
        {
            DataTable dt = AccessHelper.ExecuteDataSet("SELECT ID, DicName FROM Dictionary WHERE Pid = @p0 AND State = 1 ORDER BY ID", pid).Tables[0];
            DataRow row = dt.NewRow();
            row["ID"] = 0;
            row["DicName"] = "--请选择--";
            dt.Rows.InsertAt(row, 0);
            return dt;
        }

        /// <summary>注销: the customers leave the list (UserState 0); their records stay.</summary>
        public void LogOffUser(List<string> userIds)
        {
            foreach (string id in userIds)
            {
                AccessHelper.ExecuteNonQuery("UPDATE CustomerUser SET UserState = 0, UpdateTime = @p0 WHERE UserId = @p1", DateTime.Now, Convert.ToInt32(id));
            }
        }

        /// <summary>
        /// Saves a customer and, when it has a plate, its car: inserts when UserId / CusCarId is 0, else updates.
        /// A new customer gets a UserCode (shop code + "U" counter) and the defaults of a new customer.
        /// </summary>
        public void SaveUser(CustomerUserEntity user, CustomerCarEntity car)
        {
            user.UpdateTime = DateTime.Now;
            if (user.UserId == 0)
            {
                user.UserCode = ShopParameter.ShopCode + SetCodeTable_BLLSub.Get_NewCode(ShopParameter.ShopId, "U");
                user.UserState = 1;
                user.ShopId = ShopParameter.ShopId;
                user.CreateDate = DateTime.Now;
                user.CreateUserId = ShopParameter.UserId;
                user.LastYear = DateTime.Now.Year;
                user.LastMonth = DateTime.Now.Month;
                user.ProDiscount = "100";
                user.SerDiscount = "100";
                user.UserSex = 1;
                CustomerUserBLLBase.Create_CustomerUserInsert(user);
            }
            else
            {
                CustomerUserBLLBase.Create_CustomerUserUpdate(user);
            }
            if (car == null || string.IsNullOrEmpty(car.CusCarCode))
            {
                return;
            }
            car.UserId = user.UserId;
            car.UpdateTime = DateTime.Now;
            if (car.CusCarId == 0)
            {
                car.State = 1;
                car.BuyDate = DateTime.Now.ToString();
                CustomerCarBLLBase.Create_CustomerCarInsert(car);
            }
            else
            {
                CustomerCarBLLBase.Create_CustomerCarUpdate(car);
            }
        }

        /// <summary>
        /// 会员充值: adds the amount to the customer's member card (a card, numbered from the "V" counter, is made
        /// when the customer has none) and records it in MemberShipRecharge. Returns the card.
        /// </summary>
        public CusMembershipEntity Recharge(int userId, decimal amount)
        {
            cusVip = null;
            GetUserVip(userId.ToString());
            if (cusVip == null)
            {
                var vipType = VipTypeBLLBase.Get_VipTypeMany("State = 1", "VipTypeId", 1).FirstOrDefault();
                cusVip = new CusMembershipEntity
                {
                    UserId = userId,
                    CusMemberCode = SetCodeTable_BLLSub.Get_NewCode(ShopParameter.ShopId, "V"),
                    CusMemberType = vipType == null ? 0 : vipType.VipTypeId,
                    CreateUser = ShopParameter.UserId,
                    CreateDate = DateTime.Now,
                    State = 1
                };
                CusMembershipBLLBase.Create_CusMembershipInsert(cusVip);
                var user = CustomerUserBLLBase.Get_CustomerUserEntity(userId);
                user.Usertype = 1;
                user.UserCodeId = cusVip.CusMemberId;
                CustomerUserBLLBase.Create_CustomerUserUpdate(user);
            }
            cusVip.CusMemberBal += amount;
            cusVip.UpdateTime = DateTime.Now;
            CusMembershipBLLBase.Create_CusMembershipUpdate(cusVip);
            vipRecharge = new MemberShipRechargeEntity
            {
                CusMemberId = cusVip.CusMemberId,
                MemRechargeDate = DateTime.Now,
                MemRechargeValue = amount,
                PayPrice = amount,
                MemRechargeRemark = "会员充值",
                PlayerId = ShopParameter.UserId,
                ResponsibleId = ShopParameter.UserId,
                FillId = ShopParameter.UserId
            };
            MemberShipRechargeBLLBase.Create_MemberShipRechargeInsert(vipRecharge);
            return cusVip;
        }

        /// <summary>
        /// Excel导入: sheet Sheet1, a header row with 客户名称, 手机号码, 地址, 车牌号, 车辆品牌, 车系, 车辆类型;
        /// one customer (with its car when the plate is filled) per row. Throws on a file without these columns.
        /// </summary>
        public void ImportMExcel(string path)
        {
            DataTable dt = DataTools.ImportExcel(path, "Sheet1", true).Tables[0];
            foreach (DataRow row in dt.Rows)
            {
                string name = row["客户名称"].ToString().Trim();
                string carCode = row["车牌号"].ToString().Trim();
                if (name == "" && carCode == "")
                {
                    continue;
                }
                var user = new CustomerUserEntity
                {
                    Username = name == "" ? carCode + "车主" : name,
                    Mobile = row["手机号码"].ToString().Trim(),
                    UserAdress = row["地址"].ToString().Trim()
                };
                string brand = row["车辆品牌"].ToString().Trim();
                string series = row["车系"].ToString().Trim();
                object seriesId = AccessHelper.ExecuteScalar("SELECT CusCarEssentialId FROM CarEmissentialInfo WHERE CusCarEssentialBrand = @p0 AND CusCarEssentialVersion = @p1", brand, series);
                object typeId = AccessHelper.ExecuteScalar("SELECT ID FROM Dictionary WHERE Pid = 4000 AND DicName = @p0", row["车辆类型"].ToString().Trim());
                var car = new CustomerCarEntity
                {
                    CusCarCode = carCode,
                    CusCarBrand = brand,
                    CusCarVersion = series,
                    CarSeriesId = seriesId == null ? -1 : Convert.ToInt32(seriesId),
                    CusCarType = typeId == null ? -1 : Convert.ToInt32(typeId)
                };
                SaveUser(user, car);
            }
        }
    }
}
