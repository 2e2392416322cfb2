/*
 * Stand-in for the POS back-office web services (the maker's .asmx servers, which can't be had here).
 * One TCP listener on 127.0.0.1 (port: first argument, else NORVABEX_WS_PORT, else 18080) speaks plain
 * HTTP/1.1 (HttpListener refuses the proxied host names unless it listens on every interface) and serves
 *   /asp2ws/WsCommon.asmx     Asp2Helper's login and WebService calls          (Asp2Service.cs)
 *   /taxws/WsBelvabex.asmx    BelvabexHelper's WebService call                 (Asp2Service.cs)
 *   /posws/<Svc>.asmx         the posws services of part 003's Net/WsBase(2)   (PosService.cs)
 * GET answers 200, GET ?wsdl the document/literal SOAP 1.1 WSDL that ServiceDescriptionReflector makes
 * from the stand-in [WebService] class, and POST runs the SOAP 1.1 operation its SOAPAction names; an
 * operation the class doesn't have answers a SOAP fault. Clients reach the Asp2 and tax paths through
 * http_proxy=http://127.0.0.1:PORT, since their host names are constants.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Web.Services;
using System.Web.Services.Description;
using System.Xml;

namespace WebServiceStandIn
{
    /// <summary>
    /// Serves SOAP 1.1 over a loopback TCP listener. Main hands each accepted connection to the
    /// thread pool, and Serve reads one HTTP request and picks the service type from Services by
    /// its path. A GET gets a WSDL or a small page. A POST goes to Call, which binds the body's
    /// child elements to the named [WebMethod]'s parameters, invokes it on a fresh instance and
    /// wraps the result and out values in Envelope. An unrecognized action or a throwing operation
    /// answers a fault with status 500. Any other exception in Serve is only logged, and the
    /// connection closes with no reply.
    /// </summary>
    static class Program
    {
        const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";

        static readonly Dictionary<string, Type> Services = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase)
        {
            { "/asp2ws/WsCommon.asmx", typeof(Asp2WsCommon) },
            { "/taxws/WsBelvabex.asmx", typeof(Asp2WsBelvabex) },
            { "/posws/WsCommon.asmx", typeof(PosWsCommon) },
            { "/posws/WsData.asmx", typeof(PosWsData) },
        };

        static void Main(string[] args)
        {
            string port = args.Length > 0 ? args[0] : (Environment.GetEnvironmentVariable("NORVABEX_WS_PORT") ?? "18080");
            TcpListener listener = new TcpListener(IPAddress.Loopback, int.Parse(port));
            listener.Start();
            Console.WriteLine("web service stand-in on 127.0.0.1:" + port);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                ThreadPool.QueueUserWorkItem(_ => Serve(client));
            }
        }

        // One request a connection: request line, headers, Content-Length body; the answer closes it.
        static void Serve(TcpClient client)
        {
            using (client)
            using (NetworkStream net = client.GetStream())
            {
                try
                {
                    string[] request = ReadLine(net).Split(' ');
                    Dictionary<string, string> headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                    for (string line = ReadLine(net); line != ""; line = ReadLine(net))
                    {
                        headers[line.Substring(0, line.IndexOf(':'))] = line.Substring(line.IndexOf(':') + 1).Trim();
                    }
                    string value;
                    if (headers.TryGetValue("Expect", out value) && value.ToLower() == "100-continue")
                    {
                        Write(net, "HTTP/1.1 100 Continue\r\n\r\n");
                    }
                    byte[] body = new byte[headers.TryGetValue("Content-Length", out value) ? int.Parse(value) : 0];
                    for (int read = 0; read < body.Length; read += net.Read(body, read, body.Length - read)) { }

                    // Through http_proxy the target is the absolute URL, else the path.
                    Uri url = new Uri(new Uri("http://127.0.0.1/"), request[1]);
                    string contentType = "text/xml; charset=utf-8";
                    int status = 200;
                    byte[] reply;
                    Type svc;
                    if (!Services.TryGetValue(url.AbsolutePath, out svc))
                    {
                        status = 404;
                        contentType = "text/plain";
                        reply = Encoding.UTF8.GetBytes("no such service");
                    }
                    else if (request[0] != "POST")
                    {
                        bool wsdl = url.Query.Equals("?wsdl", StringComparison.OrdinalIgnoreCase);
                        contentType = wsdl ? contentType : "text/html; charset=utf-8";
                        reply = wsdl ? Wsdl(svc, url.GetLeftPart(UriPartial.Path)) : Encoding.UTF8.GetBytes("<html><body>" + svc.Name + "</body></html>");
                    }
                    else
                    {
                        headers.TryGetValue("SOAPAction", out value);
                        reply = Call(svc, body, value, out status);
                    }
                    Write(net, "HTTP/1.1 " + status + (status == 200 ? " OK" : status == 404 ? " Not Found" : " Internal Server Error") +
                               "\r\nContent-Type: " + contentType + "\r\nContent-Length: " + reply.Length + "\r\nConnection: close\r\n\r\n");
                    net.Write(reply, 0, reply.Length);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex);
                }
            }
        }

        static string ReadLine(NetworkStream net)
        {
            StringBuilder line = new StringBuilder();
            for (int c = net.ReadByte(); c != '\n'; c = net.ReadByte())
            {
                if (c < 0) throw new IOException("connection closed");
                if (c != '\r') line.Append((char)c);
            }
            return line.ToString();
        }

        static void Write(NetworkStream net, string text)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(text);
            net.Write(bytes, 0, bytes.Length);
        }

        static byte[] Wsdl(Type svc, string url)
        {
            ServiceDescriptionReflector reflector = new ServiceDescriptionReflector();
            reflector.Reflect(svc, url);
            MemoryStream ms = new MemoryStream();
            using (XmlTextWriter w = new XmlTextWriter(ms, new UTF8Encoding(false)))
            {
                reflector.ServiceDescriptions[0].Write(w);
            }
            return ms.ToArray();
        }

        // Runs the operation that the SOAPAction header names, with the arguments read by parameter name from
        // the body's first element, and answers the wrapped document/literal response: <Op>Result, then the
        // out parameters.
        static byte[] Call(Type svc, byte[] body, string soapAction, out int status)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(new MemoryStream(body));
            status = 500;
            XmlElement op = null;
            foreach (XmlNode n in doc.GetElementsByTagName("Body", SoapNs)[0].ChildNodes)
            {
                if (n is XmlElement) { op = (XmlElement)n; break; }
            }
            string action = (soapAction ?? "").Trim('"');
            // Only the text after the last '/' of SOAPAction is matched, against a method name;
            // ASP.NET's asmx handler matches the whole action, namespace included.
            MethodInfo method = svc.GetMethod(action.Substring(action.LastIndexOf('/') + 1));
            if (op == null || method == null || method.GetCustomAttribute<WebMethodAttribute>() == null)
            {
                return Fault("Server did not recognize the value of HTTP Header SOAPAction: " + soapAction);
            }

            ParameterInfo[] ps = method.GetParameters();
            object[] args = new object[ps.Length];
            for (int i = 0; i < ps.Length; i++)
            {
                Type t = ps[i].ParameterType.IsByRef ? ps[i].ParameterType.GetElementType() : ps[i].ParameterType;
                XmlElement e = op[ps[i].Name, op.NamespaceURI];
                // Only simple types convert here; ASP.NET reads parameters with XmlSerializer, so
                // complex types bind there but fail here.
                args[i] = (e == null || ps[i].IsOut) ? (t == typeof(string) ? null : Activator.CreateInstance(t))
                        : t == typeof(bool) ? XmlConvert.ToBoolean(e.InnerText)
                        : Convert.ChangeType(e.InnerText, t, CultureInfo.InvariantCulture);
            }

            object result;
            try
            {
                result = method.Invoke(Activator.CreateInstance(svc), args);
            }
            catch (TargetInvocationException ex)
            {
                return Fault(ex.InnerException.Message);
            }

            string ns = svc.GetCustomAttribute<WebServiceAttribute>().Namespace;
            status = 200;
            return Envelope(w =>
            {
                w.WriteStartElement(method.Name + "Response", ns);
                Write(w, method.Name + "Result", result);
                for (int i = 0; i < ps.Length; i++)
                {
                    if (ps[i].ParameterType.IsByRef) Write(w, ps[i].Name, args[i]);
                }
                w.WriteEndElement();
            });
        }

        static void Write(XmlWriter w, string name, object value)
        {
            if (value == null) return;
            w.WriteElementString(name, value is bool ? XmlConvert.ToString((bool)value) : Convert.ToString(value, CultureInfo.InvariantCulture));
        }

        static byte[] Fault(string message)
        {
            return Envelope(w =>
            {
                w.WriteStartElement("soap", "Fault", SoapNs);
                // Every fault here says soap:Client; ASP.NET reports an exception thrown by the
                // operation as soap:Server.
                w.WriteElementString("faultcode", "", "soap:Client");
                w.WriteElementString("faultstring", "", message);
                w.WriteEndElement();
            });
        }

        static byte[] Envelope(Action<XmlWriter> body)
        {
            MemoryStream ms = new MemoryStream();
            using (XmlWriter w = XmlWriter.Create(ms, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                w.WriteStartElement("soap", "Envelope", SoapNs);
                w.WriteStartElement("soap", "Body", SoapNs);
                body(w);
                w.WriteEndElement();
                w.WriteEndElement();
            }
            return ms.ToArray();
        }
    }
}
