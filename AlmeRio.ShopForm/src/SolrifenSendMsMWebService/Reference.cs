/*
 * SOAP client for the SendM operation, which takes a user name, mobile, content, type and key and
 * returns the service's string reply; the address is read once from the ServerKey settings and
 * copied into Url by each new instance.
 */
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace AlmeRio.ShopForm.SolrifenSendMsMWebService
{
    /// <summary>
    /// 短信发送的 SOAP 客户端; its address is the appSetting SendMsMUrl.
    /// </summary>
    [WebServiceBinding(Name = "SendMsMSoap", Namespace = "http://tempuri.org/")]
    [DesignerCategory("code")]
    public class SendMsM : SoapHttpClientProtocol
    {
        private static readonly string ServiceUrl;

        static SendMsM()
        {
            // Runs once, before the first instance is built; a missing key leaves ServiceUrl null.
            ServiceUrl = ServerKey.Setting("SendMsMUrl");
        }

        public SendMsM()
        {
            Url = ServiceUrl;
        }

        [SoapDocumentMethod("http://tempuri.org/SendM", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/",
            Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string SendM(string userName, string mobile, string content, string type, string key)
        {
            // Invoke returns the reply values in order; the first is the string result.
            object[] results = Invoke("SendM", new object[] { userName, mobile, content, type, key });
            return (string)results[0];
        }
    }
}
