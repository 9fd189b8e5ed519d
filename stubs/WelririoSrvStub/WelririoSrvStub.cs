/*
 * Stand-in for the site's SOAP service (WelririoSrv.asmx). It answers the one operation the
 * program calls, SaveDownloadLog, by appending its seven values, tab-separated, as one line to a
 * log file, and returns the number of the line it wrote. Run: mono WelririoSrvStub.exe LOGFILE
 * [PREFIX], PREFIX by default http://localhost:1999/ (the program's Settings address).
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;

namespace WelririoSrvStub
{
    public static class WelririoSrvStub
    {
        private const string ServiceNamespace = "http://welririo.example/";
        private static readonly string[] LogFields = { "Source", "Target", "MediaType", "Refferer", "UserName", "UserPhone", "UserEmail" };

        public static void Main(string[] args)
        {
            HttpListener Listener = Start(args[0], args.Length > 1 ? args[1] : "http://localhost:1999/");
            Console.WriteLine("WelririoSrv stand-in listening on " + string.Join(" ", Listener.Prefixes));
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>
        /// Starts answering on Prefix on a background thread; Stop the listener to end it.
        /// </summary>
        public static HttpListener Start(string LogPath, string Prefix)
        {
            HttpListener Listener = new HttpListener();
            Listener.Prefixes.Add(Prefix);
            Listener.Start();
            Thread Worker = new Thread(() => Serve(Listener, LogPath));
            Worker.IsBackground = true;
            Worker.Start();
            return Listener;
        }

        private static void Serve(HttpListener Listener, string LogPath)
        {
            while (Listener.IsListening)
            {
                HttpListenerContext Context;
                try
                {
                    Context = Listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                Answer(Context, LogPath);
            }
        }

        private static void Answer(HttpListenerContext Context, string LogPath)
        {
            string Body;
            try
            {
                XmlDocument Request = new XmlDocument();
                Request.Load(Context.Request.InputStream);
                XmlNamespaceManager Names = new XmlNamespaceManager(Request.NameTable);
                Names.AddNamespace("w", ServiceNamespace);
                // Any request holding a SaveDownloadLog element is answered, whatever its HTTP
                // method or SOAPAction header, and every other call gets a fault; an ASP.NET .asmx
                // service picks the operation by the SOAPAction header and also serves its WSDL.
                XmlNode Call = Request.SelectSingleNode("//w:SaveDownloadLog", Names);
                if (Call == null)
                    throw new InvalidOperationException("Only SaveDownloadLog is served");

                string[] Values = new string[LogFields.Length];
                for (int i = 0; i < LogFields.Length; i++)
                {
                    XmlNode Field = Call.SelectSingleNode("w:" + LogFields[i], Names);
                    Values[i] = Field == null ? "" : Field.InnerText;
                }
                int LineNumber;
                lock (LogFields)
                {
                    File.AppendAllText(LogPath, string.Join("\t", Values) + "\n", Encoding.UTF8);
                    LineNumber = File.ReadAllLines(LogPath).Length;
                }
                Body = "<SaveDownloadLogResponse xmlns=\"" + ServiceNamespace + "\"><SaveDownloadLogResult>" + LineNumber +
                    "</SaveDownloadLogResult></SaveDownloadLogResponse>";
                Context.Response.StatusCode = 200;
            }
            catch (Exception ex)
            {
                Body = "<soap:Fault><faultcode>soap:Server</faultcode><faultstring>" + System.Security.SecurityElement.Escape(ex.Message) + "</faultstring></soap:Fault>";
                Context.Response.StatusCode = 500;
            }
            byte[] Response = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>" +
                Body + "</soap:Body></soap:Envelope>");
            Context.Response.ContentType = "text/xml; charset=utf-8";
            Context.Response.ContentLength64 = Response.Length;
            Context.Response.OutputStream.Write(Response, 0, Response.Length);
            Context.Response.Close();
        }
    }
}
