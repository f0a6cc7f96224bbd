// Stand-in for the head-office web services (outside this program, not to be had here).
// A small SOAP 1.1 server on a loopback address: each call is recorded as an XML file under the
// records folder, and answered from what it records. Each service method is one handler below.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace HeadOffice
{
    public class HeadOfficeServer : IDisposable
    {
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace Tempuri = "http://tempuri.org/";
        private readonly HttpListener _listener = new HttpListener();
        private readonly Dictionary<string, Func<Dictionary<string, string>, string>> _handlers;

        /// <summary>The folder the calls are recorded in, one file a call.</summary>
        public string RecordsFolder { get; private set; }

        /// <summary>The access key the calls must carry.</summary>
        public string Key { get; private set; }

        public HeadOfficeServer(string prefix, string recordsFolder, string key)
        {
            RecordsFolder = recordsFolder;
            Key = key;
            Directory.CreateDirectory(recordsFolder);
            _listener.Prefixes.Add(prefix);
            _handlers = new Dictionary<string, Func<Dictionary<string, string>, string>>
            {
                { "InDent", InDent },
                { "UpdateShop", UpdateShop },
            };
        }

        public void Start()
        {
            _listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        private void Serve()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try { context = _listener.GetContext(); }
                catch (HttpListenerException) { return; }
                catch (ObjectDisposedException) { return; }
                Answer(context);
            }
        }

        private void Answer(HttpListenerContext context)
        {
            string method = "";
            string result;
            int status = 200;
            try
            {
                var body = XDocument.Load(context.Request.InputStream).Root.Element(Soap + "Body").Elements().First();
                method = body.Name.LocalName;
                var args = body.Elements().ToDictionary(e => e.Name.LocalName, e => e.Value);
                Func<Dictionary<string, string>, string> handler;
                if (!_handlers.TryGetValue(method, out handler)) throw new InvalidOperationException("no method " + method);
                result = handler(args);
            }
            catch (Exception ex)
            {
                status = 500;
                result = ex.Message;
            }
            var envelope = new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap.NamespaceName),
                new XElement(Soap + "Body", status == 200
                    ? new XElement(Tempuri + (method + "Response"), new XElement(Tempuri + (method + "Result"), result))
                    : new XElement(Soap + "Fault", new XElement("faultcode", "soap:Server"), new XElement("faultstring", result))));
            byte[] bytes = Encoding.UTF8.GetBytes(envelope.ToString());
            context.Response.StatusCode = status;
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        /// <summary>Writes the call to the records folder; returns its file.</summary>
        private string Record(string method, Dictionary<string, string> args)
        {
            string file = Path.Combine(RecordsFolder, method + "-" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + "-" + Guid.NewGuid().ToString("N").Substring(0, 6) + ".xml");
            new XElement(method, args.Select(a => new XElement(a.Key, a.Value))).Save(file);
            return file;
        }

        /// <summary>The calls of a method recorded so far, oldest first.</summary>
        public List<XElement> Records(string method)
        {
            return Directory.GetFiles(RecordsFolder, method + "-*.xml").OrderBy(f => f).Select(f => XElement.Load(f)).ToList();
        }

        /// <summary>
        /// 配件申请: with the right key the call is recorded; true when the recorded request reads back with a
        /// "date*remark*code" header and "webId*qty" items joined by '+'. A wrong key is refused unrecorded.
        /// </summary>
        private string InDent(Dictionary<string, string> args)
        {
            string key;
            if (!args.TryGetValue("key", out key) || key != Key) return "false";
            XElement sent = XElement.Load(Record("InDent", args));
            string header = (string)sent.Element("header") ?? "";
            string items = (string)sent.Element("items") ?? "";
            bool ok = header.Split('*').Length == 3 && items.Length > 0
                      && items.Split('+').All(i => System.Text.RegularExpressions.Regex.IsMatch(i, @"^-?\d+\*\d+$"));
            return ok ? "true" : "false";
        }

        /// <summary>门店信息上报: recorded; true when the recorded shop reads back with its code.</summary>
        private string UpdateShop(Dictionary<string, string> args)
        {
            string file = Record("UpdateShop", args);
            string code;
            bool ok = args.TryGetValue("shopCode", out code) && !string.IsNullOrEmpty(code)
                      && XElement.Load(file).Element("shopCode").Value == code;
            return ok ? "true" : "false";
        }

        public void Dispose()
        {
            _listener.Close();
        }

        /// <summary>HeadOffice.exe [prefix] [records folder] [key]</summary>
        public static void Main(string[] args)
        {
            string prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:8765/";
            string folder = args.Length > 1 ? args[1] : "records";
            string key = args.Length > 2 ? args[2] : "local-key";
            using (var server = new HeadOfficeServer(prefix, folder, key))
            {
                server.Start();
                Console.WriteLine("HeadOffice stand-in listening on " + prefix);
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
