using System.Collections.Specialized;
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
    /// 总部接口的访问密钥 and addresses, from the app's config
    /// </summary>
    public static class ServerKey
    {
        // Under mono the web-service classes replace the config system when they first load, so the
        // settings are read before any of them is made.
        private static readonly NameValueCollection Settings = new NameValueCollection(ConfigurationManager.AppSettings);

        static ServerKey()
        {
        }

        public static string Setting(string key) { return Settings[key]; }
        public static string UpdateShopServerKey { get { return Settings["UpdateShopServerKey"]; } }
        public static string InDentServerKey { get { return Settings["InDentServerKey"]; } }
        public static string SendMServerKey { get { return Settings["SendMServerKey"]; } }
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
