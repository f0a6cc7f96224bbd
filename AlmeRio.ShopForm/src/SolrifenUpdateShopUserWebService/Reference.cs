/*
 * SOAP client that sends a shop's details to the UpdateShop operation and returns its bool reply;
 * the address comes once from the UpdateShopUserUrl setting through ServerKey, and each instance
 * sets Url to it.
 */
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace AlmeRio.ShopForm.SolrifenUpdateShopUserWebService
{
    /// <summary>
    /// 门店信息上报总部的 SOAP 客户端; its address is the appSetting UpdateShopUserUrl.
    /// </summary>
    [WebServiceBinding(Name = "UpdateShopUserSoap", Namespace = "http://tempuri.org/")]
    [DesignerCategory("code")]
    public class UpdateShopUser : SoapHttpClientProtocol
    {
        private static readonly string ServiceUrl;

        static UpdateShopUser()
        {
            // Read once per process, before the first instance is built.
            ServiceUrl = ServerKey.Setting("UpdateShopUserUrl");
        }

        public UpdateShopUser()
        {
            Url = ServiceUrl;
        }

        [SoapDocumentMethod("http://tempuri.org/UpdateShop", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/",
            Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool UpdateShop(int shopWebId, string shopCode, string shopName, string shopAbbr, string shopProvince, string shopCity,
            string shopCounty, string shopAdress, string shopPostCode, string shopTel, string shopMobile, string shopBusiness,
            string verNow, string shopBossHead)
        {
            // Invoke pairs these values with the method's parameters by position, so the array
            // must keep the signature's order.
            object[] results = Invoke("UpdateShop", new object[] { shopWebId, shopCode, shopName, shopAbbr, shopProvince, shopCity,
                shopCounty, shopAdress, shopPostCode, shopTel, shopMobile, shopBusiness, verNow, shopBossHead });
            // The first reply value is cast straight to bool.
            return (bool)results[0];
        }
    }
}
