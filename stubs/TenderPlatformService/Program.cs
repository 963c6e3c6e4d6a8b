// Stand-in for the tender platform's SOAP web service (WebService1.asmx, which can't be had here): answers
// GetParagraph(name, caId) over SOAP 1.1 on 127.0.0.1 with the sections of sections.xml that belong to the
// certificate id caId and whose paragraph name (标段名称) holds name (all of them for an empty name).
// Usage: mono TenderPlatformService.exe [port] [sections file]   (defaults: 8731, sections.xml beside the exe,
// as the program's App.config expects).
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;

namespace TenderPlatformService
{
    internal static class Program
    {
        private const string Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private const string Service = "http://tempuri.org/";
        private static readonly string[] Fields = { "projectcode", "projectname", "paragraphcode", "paragraphname", "jieshedanwei", "zbdlbidderinfoname" };

        private static void Main(string[] args)
        {
            string port = args.Length > 0 ? args[0] : "8731";
            string data = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sections.xml");
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("TenderPlatformService: http://127.0.0.1:" + port + "/WebService1.asmx");
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                try
                {
                    Answer(context, data);
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine(ex);
                }
                context.Response.Close();
            }
        }

        private static void Answer(HttpListenerContext context, string data)
        {
            XmlNode call = null;
            try
            {
                XmlDocument request = new XmlDocument();
                request.Load(context.Request.InputStream);
                XmlNamespaceManager ns = new XmlNamespaceManager(request.NameTable);
                ns.AddNamespace("soap", Soap);
                ns.AddNamespace("t", Service);
                // This stub picks the call by the body element alone and ignores the SOAPAction
                // header, whereas an ASMX service by default routes SOAP 1.1 requests by that
                // header.
                call = request.SelectSingleNode("/soap:Envelope/soap:Body/t:GetParagraph", ns);
            }
            catch (XmlException)
            {
            }

            context.Response.ContentType = "text/xml; charset=utf-8";
            using (XmlWriter writer = XmlWriter.Create(context.Response.OutputStream, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                writer.WriteStartElement("soap", "Envelope", Soap);
                writer.WriteStartElement("soap", "Body", Soap);
                if (call == null)
                {
                    context.Response.StatusCode = 500;
                    writer.WriteStartElement("soap", "Fault", Soap);
                    writer.WriteElementString("faultcode", "soap:Client");
                    writer.WriteElementString("faultstring", "Only GetParagraph (SOAP 1.1) is served here.");
                }
                else
                {
                    string name = Value(call, "name");
                    string caId = Value(call, "caId");
                    XmlDocument sections = new XmlDocument();
                    sections.Load(data);
                    writer.WriteStartElement("GetParagraphResponse", Service);
                    writer.WriteStartElement("GetParagraphResult", Service);
                    foreach (XmlElement section in sections.DocumentElement.GetElementsByTagName("section"))
                    {
                        if (section.GetAttribute("caId") == caId && section.GetAttribute("paragraphname").Contains(name))
                        {
                            writer.WriteStartElement("Project", Service);
                            foreach (string field in Fields)
                            {
                                writer.WriteElementString(field, Service, section.GetAttribute(field));
                            }
                            writer.WriteEndElement();
                        }
                    }
                }
                writer.WriteEndDocument();
            }
        }

        private static string Value(XmlNode call, string name)
        {
            XmlNode node = call[name, Service];
            return node == null ? string.Empty : node.InnerText.Trim();
        }
    }
}
