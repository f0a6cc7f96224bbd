using System;
using System.Collections.Generic;
using System.Data;
using AlmeRio.BusinessLogicLayer;
using AlmeRio.DALFactory;
using AlmeRio.DataAccessLayerAccess;
using AlmeRio.Entity;
using AlmeRio.ShopForm.SystemSetting;

namespace AlmeRio.ShopForm.PopControl.Manage
{
    /// <summary>
    /// 开单页面管理类: the order context a host form shares with its billing panel (ids, -1 = none), and the
    /// customer, car, membership and VIP-type look-ups the forms use.
    /// </summary>
    public class ConsumptionManageControl
    {
        public int ConsumptionId { get; set; }
        /// <summary>0 = order, 2 = booking (预约)</summary>
        public int CusConType { get; set; }
        public int CustomerId { get; set; }
        public int CarId { get; set; }
        public decimal CusMemberBal { get; set; }
        public int MemberId { get; set; }
        /// <summary>booking id, the schedule form's ConsumptionId</summary>
        public int SchId { get; set; }

        public ConsumptionManageControl()
        {
            ConsumptionId = -1;
            CustomerId = -1;
            CarId = -1;
            MemberId = -1;
            SchId = -1;
        }

        public CustomerUserEntity GetCustomerById(int customerId)
        {
            return CustomerUserBLLBase.Get_CustomerUserEntity(customerId);
        }

        /// <summary>The customer's membership cards (never null).</summary>
        public IList<CusMembershipEntity> GetCusMemberShipByCustomerId(int customerId)
        {
            return CusMembershipBLLBase.Get_CusMembershipMany("UserId = " + customerId, "CusMemberId", -1);
        }

        /// <summary>Same as <see cref="GetCusMemberShipByCustomerId"/>.</summary>
        public IList<CusMembershipEntity> GetMemberByCustomerId(int customerId)
        {
            return GetCusMemberShipByCustomerId(customerId);
        }

        /// <summary>Cars with this plate (never null).</summary>
        public IList<CustomerCarEntity> GetCarByCode(string carCode)
        {
            var table = AccessHelper.ExecuteDataSet("SELECT * FROM CustomerCar WHERE CusCarCode = @p0 ORDER BY CusCarId", carCode ?? "").Tables[0];
            return DataAccess.Create<CustomerCarEntity>("CustomerCar", "CusCarId").ToList(table);
        }

        public CustomerCarEntity GetCarById(int carId)
        {
            return CustomerCarBLLBase.Get_CustomerCarEntity(carId);
        }

        /// <summary>Inserts the customer and gives it a user code (shop code and 8-digit id); returns the new UserId.</summary>
        public int CustomerUserInsert(CustomerUserEntity customerUser)
        {
            int id = CustomerUserBLLBase.Create_CustomerUserInsert(customerUser);
            if (id > 0)
            {
                customerUser.UserCode = ShopParameter.ShopCode + id.ToString().PadLeft(8, '0');
                CustomerUserBLLBase.Create_CustomerUserUpdate(customerUser);
            }
            return id;
        }

        public int CustomerCarInsert(CustomerCarEntity customerCar)
        {
            return CustomerCarBLLBase.Create_CustomerCarInsert(customerCar);
        }

        /// <summary>Inserts the card; an opening balance is recorded as the card's first recharge, in the customer's name.</summary>
        public int CusMembershipInsert(CusMembershipEntity member, string userName)
        {
            int id = CusMembershipBLLBase.Create_CusMembershipInsert(member);
            if (id > 0 && member.CusMemberBal > 0)
            {
                MemberShipRechargeBLLBase.Create_MemberShipRechargeInsert(new MemberShipRechargeEntity
                {
                    CusMemberId = id,
                    MemRechargeDate = DateTime.Now,
                    MemRechargeValue = member.CusMemberBal,
                    PayPrice = member.CusMemberBal,
                    MemRechargeRemark = userName + " 开卡充值",
                    PlayerId = member.CreateUser
                });
            }
            return id;
        }

        public void CustomerUserUpdate(CustomerUserEntity customerUser)
        {
            CustomerUserBLLBase.Create_CustomerUserUpdate(customerUser);
        }

        /// <summary>VIP types in use: VipTypeId, VipTypeName.</summary>
        public DataTable GetVipTypeTableAll()
        {
            return TypedTable.Query("SELECT VipTypeId, VipTypeName FROM VipType WHERE State = 1 ORDER BY VipTypeId", new[] { "VipTypeId:int", "VipTypeName" });
        }

        /// <summary>The owner of the plate (UserId) and his card (CusMemberId, DBNull when none); flag = a card exists.</summary>
        public DataTable GetCustomerAndMember(string carCode, out bool flag)
        {
            var table = AccessHelper.ExecuteDataSet(
                "SELECT u.UserId AS UserId, m.CusMemberId AS CusMemberId FROM (CustomerCar c INNER JOIN CustomerUser u ON c.UserId = u.UserId) " +
                "LEFT JOIN CusMembership m ON m.UserId = u.UserId WHERE c.CusCarCode = @p0 ORDER BY c.CusCarId, m.CusMemberId", carCode ?? "").Tables[0];
            flag = table.Rows.Count > 0 && table.Rows[0]["CusMemberId"] != DBNull.Value;
            return table;
        }

        /// <summary>Creates an ordinary customer and his car for an unknown plate; sets CustomerId and CarId. Throws on failure.</summary>
        public void CreateCustomerByNewCarCode(string carCode)
        {
            var customerUser = new CustomerUserEntity
            {
                Username = carCode + "车主",
                Usertype = 0,
                UserState = 1,
                UserSex = 1,
                ShopId = ShopParameter.ShopId,
                LastYear = DateTime.Now.Year,
                LastMonth = DateTime.Now.Month,
                CreateDate = DateTime.Now,
                CreateUserId = ShopParameter.UserId,
                UpdateTime = DateTime.Now,
                ProDiscount = "100",
                SerDiscount = "100"
            };
            CustomerId = CustomerUserInsert(customerUser);
            if (CustomerId <= 0)
            {
                throw new InvalidOperationException("customer not created");
            }
            CarId = CustomerCarInsert(new CustomerCarEntity
            {
                UserId = CustomerId,
                CusCarCode = carCode,
                State = 1,
                BuyDate = DateTime.Now.ToString(),
                UpdateTime = DateTime.Now
            });
            if (CarId <= 0)
            {
                throw new InvalidOperationException("car not created");
            }
        }
    }
}
