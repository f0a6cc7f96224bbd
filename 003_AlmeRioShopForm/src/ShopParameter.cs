using System.Configuration;
using System.Linq;
using AlmeRio.BusinessLogicLayer;

namespace AlmeRio.ShopForm
{
    /// <summary>
    /// 当前门店与登录员工: filled at start from the shop and the employee in the database.
    /// </summary>
    public static class ShopParameter
    {
        public static int ShopId { get; set; }
        public static string ShopCode { get; set; }
        public static int UserId { get; set; }
        /// <summary>经营模式 (appSetting BusinessModel), "连锁店" for a chain store</summary>
        public static string BusinessModel { get; set; }

        public static void Load()
        {
            var shop = ShopUserBLLBase.Get_ShopUserMany("", "ShopId", 1).FirstOrDefault();
            if (shop != null)
            {
                ShopId = shop.ShopId;
                ShopCode = shop.ShopCode;
            }
            var employee = ShopEmployeeBLLBase.Get_ShopEmployeeMany("ShopId = " + ShopId, "ShopEmpId", 1).FirstOrDefault();
            if (employee != null)
            {
                UserId = employee.ShopEmpId;
            }
            BusinessModel = ConfigurationManager.AppSettings["BusinessModel"] ?? "";
        }
    }

    /// <summary>
    /// 总部接口的访问密钥, from the app's config
    /// </summary>
    public static class ServerKey
    {
        public static string UpdateShopServerKey { get { return ConfigurationManager.AppSettings["UpdateShopServerKey"]; } }
        public static string InDentServerKey { get { return ConfigurationManager.AppSettings["InDentServerKey"]; } }
        public static string SendMServerKey { get { return ConfigurationManager.AppSettings["SendMServerKey"]; } }
    }

    /// <summary>
    /// 门店经营类型, stored as their numbers joined by '*'
    /// </summary>
    public enum Business
    {
        Adornment = 0,
        Accessories = 1,
        Maintenance = 2,
        ProfMaintenance = 3,
        Wash = 4,
        FastRepair = 5,
        Refit = 6,
        Safety = 7,
        Video = 8
    }
}
