// Stand-in for the Manager web service (ILTGManagerandED8) and the reporting web service
// (IReportingService), which can't be had here. It answers SOAP 1.1 by the SOAPAction header,
// only for the operations the project calls, from what it is sent (kept in memory) and from its
// data folder: customers.txt ("customerCode;msiVersion" a line), the zips, and reports.txt.
// Usage: ManagerStub PORT DATAFOLDER. Each answered call is printed as one line.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;

namespace ManagerStub
{
    class Program
    {
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly XNamespace Tempuri = "http://tempuri.org/";
        static readonly Dictionary<string, Dictionary<string, string>> Stores = new Dictionary<string, Dictionary<string, string>>();
        static readonly Dictionary<string, Dictionary<string, string>> Clients = new Dictionary<string, Dictionary<string, string>>();
        static string dataFolder;

        static void Main(string[] args)
        {
            dataFolder = args[1];
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://*:" + args[0] + "/");
            listener.Start();
            Console.WriteLine("ManagerStub listening on port " + args[0]);
            while (true)
            {
                Handle(listener.GetContext());
            }
        }

        static void Handle(HttpListenerContext context)
        {
            string action = (context.Request.Headers["SOAPAction"] ?? "").Trim('"');
            string operation = action.Substring(action.LastIndexOf('/') + 1);
            XElement request = XDocument.Load(context.Request.InputStream).Root.Element(Soap + "Body").Elements().First();
            Dictionary<string, string> values = request.Elements().ToDictionary(e => e.Name.LocalName, e => e.Value);
            Console.WriteLine(operation + " " + string.Join(" ", values.Select(v => v.Key + "=" + v.Value)));

            XElement body;
            try
            {
                string result = Answer(operation, values);
                body = new XElement(Tempuri + (operation + "Response"));
                if (result != null)
                {
                    body.Add(new XElement(Tempuri + (operation + "Result"), result));
                }
            }
            catch (Exception ex)
            {
                context.Response.StatusCode = 500;
                body = new XElement(Soap + "Fault", new XElement("faultcode", "s:Client"), new XElement("faultstring", ex.Message));
            }

            byte[] answer = Encoding.UTF8.GetBytes(new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "s", Soap), new XElement(Soap + "Body", body)).ToString(SaveOptions.DisableFormatting));
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = answer.Length;
            context.Response.OutputStream.Write(answer, 0, answer.Length);
            context.Response.Close();
        }

        /// <summary>
        /// The operation's result as text, or null for an operation that returns nothing.
        /// </summary>
        static string Answer(string operation, Dictionary<string, string> values)
        {
            switch (operation)
            {
                case "SaveStoreWithDownloadCode":
                    Stores[values["clientName"]] = values;
                    return null;
                case "SaveClientWithRealNameAndDownloadCode":
                    Clients[values["clientName"]] = values;
                    return null;
                case "IsClientExists":
                    return FindClient(values["clientName"]) != null ? "true" : "false";
                case "SaveTeamViewerId":
                    Dictionary<string, string> client = FindClient(values["clientName"]);
                    if (client == null)
                    {
                        throw new Exception("Unknown client " + values["clientName"] + ".");
                    }
                    client["teamViewerID"] = values["teamViewerID"];
                    return null;
                case "GetCustomerCodes":
                    return string.Join(";", Customers().Keys);
                case "GetRolloutCustomerMsiVersion":
                    string version;
                    if (!Customers().TryGetValue(values["customerNumber"], out version))
                    {
                        throw new Exception("Unknown customer " + values["customerNumber"] + ".");
                    }
                    return version;
                case "GetZipHashCode":
                    string zipPath = Path.Combine(dataFolder, values["zipName"]);
                    if (!File.Exists(zipPath))
                    {
                        throw new Exception("No zip " + values["zipName"] + ".");
                    }
                    using (MD5 md5 = MD5.Create())
                    {
                        return BitConverter.ToString(md5.ComputeHash(File.ReadAllBytes(zipPath))).Replace("-", "");
                    }
                case "SendReport":
                    File.AppendAllText(Path.Combine(dataFolder, "reports.txt"), string.Join("\t", values["statusCode"], values["hostName"], values["message"], values["date"], values["version"]) + Environment.NewLine);
                    return null;
            }
            throw new Exception("Operation " + operation + " is not served here.");
        }

        static Dictionary<string, string> FindClient(string name)
        {
            return Clients.Values.FirstOrDefault(c => c["clientName"] == name || c["realClientName"] == name);
        }

        static Dictionary<string, string> Customers()
        {
            return File.ReadAllLines(Path.Combine(dataFolder, "customers.txt"))
                .Where(line => line.Contains(";"))
                .ToDictionary(line => line.Split(';')[0].Trim(), line => line.Split(';')[1].Trim());
        }
    }
}
