/*
 * Stand-in for the licence and notice SOAP web service (binding LicenseServiceClassSoap, namespace
 * http://www.ssware.com/) that the add-in and the notice program call. It is a licence server, so
 * it always refuses: every operation answers with the refusal of its result type (a negative
 * number, false, an empty text, or no value; GetOrderFeatures, whose number is a feature mask, no
 * features: 0), learnt from the client proxy class SOLRERO.LicenseService.LicenseServiceClass in
 * SOLRERO.dll beside it. The two notice operations, GetActiveNotificationId and
 * GetActiveNotificationInfo, answer from notices/notices.xml, and the files under notices/ are
 * served as the notice pages. Every call is logged on standard output.
 * Usage: LicenseServer.exe PORT   (listens on http://127.0.0.1:PORT/)
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Web.Services.Protocols;
using System.Xml;

namespace LicenseServer
{
    static class Program
    {
        const string ServiceNamespace = "http://www.ssware.com/";
        static readonly Dictionary<string, Type> resultTypes = new Dictionary<string, Type>();
        static string folder;
        static string baseAddress;

        static void Main(string[] args)
        {
            Console.SetOut(new StreamWriter(Console.OpenStandardOutput()) { AutoFlush = true });
            folder = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            baseAddress = "http://127.0.0.1:" + (args.Length > 0 ? args[0] : "8731") + "/";
            Type client = Assembly.LoadFrom(Path.Combine(folder, "SOLRERO.dll")).GetType("SOLRERO.LicenseService.LicenseServiceClass", true);
            foreach (MethodInfo m in client.GetMethods())
                if (m.GetCustomAttribute<SoapDocumentMethodAttribute>() != null)
                    resultTypes[m.Name] = m.ReturnType;

            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(baseAddress);
            listener.Start();
            Console.WriteLine("licence service stand-in on " + baseAddress);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                try { Answer(context); }
                catch (Exception e) { Console.WriteLine("error: " + e.Message); context.Response.StatusCode = 500; }
                context.Response.Close();
            }
        }

        static void Answer(HttpListenerContext context)
        {
            if (context.Request.HttpMethod == "GET")
            {
                string file = Path.Combine(folder, "notices", Path.GetFileName(context.Request.Url.AbsolutePath));
                Console.WriteLine("GET " + context.Request.Url.AbsolutePath);
                if (!File.Exists(file)) { context.Response.StatusCode = 404; return; }
                Write(context, "text/html; charset=utf-8", File.ReadAllText(file).Replace("{server}", baseAddress));
                return;
            }
            XmlDocument request = new XmlDocument();
            request.Load(context.Request.InputStream);
            XmlElement call = (XmlElement)request.GetElementsByTagName("Body", "http://schemas.xmlsoap.org/soap/envelope/")[0].FirstChild;
            string operation = call.LocalName;
            string result = operation == "GetActiveNotificationId" || operation == "GetActiveNotificationInfo"
                ? Notice(Parameter(call, "demo") == "true", Parameter(call, "tableName") ?? Parameter(call, "table"),
                         operation == "GetActiveNotificationId" ? "ID" : Parameter(call, "field") ?? Parameter(call, "fieldName"))
                : Refusal(operation);
            Console.WriteLine(operation + "(" + call.InnerText + ") -> " + (result ?? "(no value)"));
            string body = result == null ? "" : "<" + operation + "Result>" + System.Security.SecurityElement.Escape(result) + "</" + operation + "Result>";
            Write(context, "text/xml; charset=utf-8",
                "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>" +
                "<" + operation + "Response xmlns=\"" + ServiceNamespace + "\">" + body + "</" + operation + "Response></soap:Body></soap:Envelope>");
        }

        static string Parameter(XmlElement call, string name)
        {
            XmlNodeList nodes = call.GetElementsByTagName(name, ServiceNamespace);
            return nodes.Count > 0 ? nodes[0].InnerText : null;
        }

        // The refusal of each result type: what the callers treat as "not licensed / not allowed".
        static string Refusal(string operation)
        {
            Type t;
            if (!resultTypes.TryGetValue(operation, out t) || t == typeof(void))
                return null;
            if (t == typeof(bool))
                return "false";
            if (t == typeof(string))
                return "";
            if (t.IsPrimitive || t == typeof(decimal))
                return operation == "GetOrderFeatures" ? "0" : "-1";
            return null;
        }

        // The active notice of a table: the first one whose demo attribute fits (absent = for all).
        static string Notice(bool demo, string table, string field)
        {
            XmlDocument notices = new XmlDocument();
            notices.Load(Path.Combine(folder, "notices", "notices.xml"));
            foreach (XmlElement notice in notices.SelectNodes("/notices/" + table + "/notice"))
            {
                string forDemo = notice.GetAttribute("demo");
                if (forDemo == "" || (forDemo == "1") == demo)
                    return notice.GetAttribute(field).Replace("{server}", baseAddress);
            }
            return "";
        }

        static void Write(HttpListenerContext context, string contentType, string text)
        {
            byte[] data = Encoding.UTF8.GetBytes(text);
            context.Response.ContentType = contentType;
            context.Response.ContentLength64 = data.Length;
            context.Response.OutputStream.Write(data, 0, data.Length);
        }
    }
}
