using AlmeRio.BusinessLogicLayer;
using AlmeRio.Entity;

namespace AlmeRio.ShopForm.Schedule
{
    /// <summary>
    /// 预约管理: the booking list's paging, and the customer and card of a booking.
    /// </summary>
    public class ScheduleManage
    {
        public int PageId { get; set; }
        public int PageCount { get; set; }

        public ScheduleManage()
        {
            PageId = 1;
        }

        public CustomerUserEntity GetCustomerById(int customerId)
        {
            return CustomerUserBLLBase.Get_CustomerUserEntity(customerId);
        }

        public CusMembershipEntity GetCusMembershipById(int memberId)
        {
            return CusMembershipBLLBase.Get_CusMembershipEntity(memberId);
        }
    }
}
