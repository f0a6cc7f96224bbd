using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace AlmeRio.ShopForm.SolrifenInDentInfoWebService
{
    /// <summary>
    /// 配件申请提交总部 (DMS) 的 SOAP 客户端; its address is the appSetting InDentInfoUrl.
    /// </summary>
    [WebServiceBinding(Name = "InDentInfoSoap", Namespace = "http://tempuri.org/")]
    [DesignerCategory("code")]
    public class InDentInfo : SoapHttpClientProtocol
    {
        private static readonly string ServiceUrl;

        static InDentInfo()
        {
            ServiceUrl = ServerKey.Setting("InDentInfoUrl");
        }

        public InDentInfo()
        {
            Url = ServiceUrl;
        }

        /// <summary>header "date*remark*code", items "webId*qty+webId*qty"; true when head office took the request.</summary>
        [SoapDocumentMethod("http://tempuri.org/InDent", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/",
            Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool InDent(string header, string items, string shopCode, string key)
        {
            object[] results = Invoke("InDent", new object[] { header, items, shopCode, key });
            return (bool)results[0];
        }
    }
}
