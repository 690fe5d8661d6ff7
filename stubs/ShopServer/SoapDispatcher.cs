// Stand-in of the e-shop's web server: answers SOAP 1.1 document/literal calls on an HttpListener.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;

namespace ShopServer
{
    public class SoapDispatcher
    {
        const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";
        readonly HttpListener listener = new HttpListener();
        readonly ShopServices services;

        public SoapDispatcher(int port, ShopServices services)
        {
            this.services = services;
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/webservices/");
        }

        public void Start()
        {
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        void Serve()
        {
            while (true)
            {
                HttpListenerContext ctx;
                try { ctx = listener.GetContext(); }
                catch (Exception) { return; }
                try { Handle(ctx); }
                catch (Exception) { }
            }
        }

        public void Stop() { listener.Close(); }

        void Handle(HttpListenerContext ctx)
        {
            string action = (ctx.Request.Headers["SOAPAction"] ?? "").Trim('"');
            string file = ctx.Request.Url.AbsolutePath.Substring("/webservices/".Length).ToLowerInvariant();
            if (ctx.Request.HttpMethod == "GET" && file.StartsWith("labels/"))
            {
                Write(ctx, 200, "application/pdf", services.GetLabelPdf(Path.GetFileNameWithoutExtension(ctx.Request.Url.AbsolutePath)));
                return;
            }
            string ns = action.Substring(0, action.LastIndexOf('/') + 1);
            string operation = action.Substring(ns.Length);
            MethodInfo method = services.GetType().GetMethods().FirstOrDefault(m => m.Name == operation && m.GetCustomAttributes(typeof(ServiceAttribute), false).Cast<ServiceAttribute>().Any(a => a.File == file));
            if (method == null)
            {
                Fault(ctx, "Unknown operation " + action + " on " + file);
                return;
            }
            XmlDocument doc = new XmlDocument();
            doc.Load(ctx.Request.InputStream);
            XmlElement request = (XmlElement)doc.GetElementsByTagName("Body", SoapNs)[0].FirstChild;
            object[] args = method.GetParameters().Select(p => ReadParameter(request, p, ns)).ToArray();
            services.Session = ctx.Request.Cookies["ShopSession"]?.Value;
            services.BaseUrl = ctx.Request.Url.GetLeftPart(UriPartial.Authority);
            object result;
            try
            {
                result = method.Invoke(services, args);
            }
            catch (TargetInvocationException e)
            {
                Fault(ctx, e.InnerException.Message);
                return;
            }
            if (services.NewSession != null)
            {
                ctx.Response.Headers.Add("Set-Cookie", "ShopSession=" + services.NewSession + "; path=/");
                services.NewSession = null;
            }
            StringBuilder body = new StringBuilder();
            using (XmlWriter w = XmlWriter.Create(body, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                w.WriteStartElement("soap", "Envelope", SoapNs);
                w.WriteStartElement("soap", "Body", SoapNs);
                w.WriteStartElement(operation + "Response", ns);
                if (method.ReturnType != typeof(void))
                    new XmlSerializer(method.ReturnType, null, new Type[0], new XmlRootAttribute(operation + "Result") { Namespace = ns }, ns).Serialize(w, result);
                w.WriteEndElement();
                w.WriteEndElement();
                w.WriteEndElement();
            }
            Write(ctx, 200, "text/xml; charset=utf-8", Encoding.UTF8.GetBytes(body.ToString()));
        }

        static object ReadParameter(XmlElement request, ParameterInfo p, string ns)
        {
            XmlElement e = request[p.Name, ns];
            if (e == null)
                return p.ParameterType.IsValueType ? Activator.CreateInstance(p.ParameterType) : null;
            // Mono's XmlNodeReader leaves xsi:type values unresolved: the element is read as text, with the namespaces declared around it.
            for (XmlNode n = e.ParentNode; n is XmlElement; n = n.ParentNode)
                foreach (XmlAttribute a in n.Attributes)
                    if (a.Prefix == "xmlns" && !e.HasAttribute(a.Name))
                        e.SetAttribute(a.Name, a.Value);
            using (XmlReader r = XmlReader.Create(new StringReader(e.OuterXml)))
                return new XmlSerializer(p.ParameterType, null, new Type[0], new XmlRootAttribute(p.Name) { Namespace = ns }, ns).Deserialize(r);
        }

        static void Fault(HttpListenerContext ctx, string message)
        {
            string xml = "<soap:Envelope xmlns:soap=\"" + SoapNs + "\"><soap:Body><soap:Fault><faultcode>soap:Server</faultcode><faultstring>"
                + SecurityElementEscape(message) + "</faultstring></soap:Fault></soap:Body></soap:Envelope>";
            Write(ctx, 500, "text/xml; charset=utf-8", Encoding.UTF8.GetBytes(xml));
        }

        static string SecurityElementEscape(string s) { return System.Security.SecurityElement.Escape(s); }

        static void Write(HttpListenerContext ctx, int status, string contentType, byte[] data)
        {
            ctx.Response.StatusCode = status;
            // Closes each connection: a client must not reuse a pooled connection to a stopped server whose port a new one took.
            ctx.Response.KeepAlive = false;
            ctx.Response.ContentType = contentType;
            ctx.Response.ContentLength64 = data.Length;
            ctx.Response.OutputStream.Write(data, 0, data.Length);
            ctx.Response.Close();
        }
    }

    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public class ServiceAttribute : Attribute
    {
        public string File;
        public ServiceAttribute(string file) { File = file; }
    }
}
