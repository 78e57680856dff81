// Stand-in for the master server web service that NWNMasterServerAPI calls: answers its SOAP operations from an XML data file, on loopback only.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace MasterServer
{
	public class MasterServer
	{
		private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";

		private static readonly XNamespace Xsi = "http://www.w3.org/2001/XMLSchema-instance";

		private static readonly XNamespace Api = "http://api.mst.zenretro.com/NWNMasterServerAPI";

		private static readonly XNamespace Nwn = "http://schemas.datacontract.org/2004/07/NWN";

		private static readonly XNamespace Arrays = "http://schemas.microsoft.com/2003/10/Serialization/Arrays";

		private XElement data;

		private Dictionary<string, uint> statistics = new Dictionary<string, uint>();

		public static void Main(string[] args)
		{
			HttpListener listener = new HttpListener();
			listener.Prefixes.Add("http://localhost:" + args[0] + "/");
			listener.Prefixes.Add("http://127.0.0.1:" + args[0] + "/");
			MasterServer masterServer = new MasterServer();
			masterServer.data = XElement.Load(args[1]);
			listener.Start();
			Console.WriteLine("http://127.0.0.1:" + args[0] + "/");
			while (true)
			{
				masterServer.Answer(listener.GetContext());
			}
		}

		private void Answer(HttpListenerContext context)
		{
			XElement body;
			try
			{
				XElement request = XDocument.Load(context.Request.InputStream).Root.Element(Soap + "Body").Elements().First();
				body = new XElement(Api + (request.Name.LocalName + "Response"), new XElement(Api + (request.Name.LocalName + "Result"), Invoke(request)));
				context.Response.StatusCode = 200;
			}
			catch (Exception ex)
			{
				body = new XElement(Soap + "Fault", new XElement("faultcode", "soap:Client"), new XElement("faultstring", ex.Message), new XElement("detail"));
				context.Response.StatusCode = 500;
			}
			XElement envelope = new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap), new XAttribute(XNamespace.Xmlns + "xsi", Xsi), new XElement(Soap + "Body", body));
			byte[] bytes = Encoding.UTF8.GetBytes(envelope.ToString(SaveOptions.DisableFormatting));
			context.Response.ContentType = "text/xml; charset=utf-8";
			context.Response.ContentLength64 = bytes.Length;
			context.Response.OutputStream.Write(bytes, 0, bytes.Length);
			context.Response.Close();
		}

		private object Invoke(XElement request)
		{
			string product = (string)request.Element(Api + "Product");
			IEnumerable<XElement> servers = data.Elements("NWGameServer").Where((XElement s) => (string)s.Attribute("Product") == product);
			IEnumerable<XElement> online = servers.Where((XElement s) => (bool)s.Attribute("Online"));
			if (request.Name.Namespace != Api)
			{
				throw new InvalidOperationException("Unknown namespace " + request.Name.Namespace);
			}
			switch (request.Name.LocalName)
			{
			case "LookupServerByName":
				return online.Where((XElement s) => Matches(s, "ServerName", request)).Select(Server);
			case "LookupServerByAddress":
				return Members(servers.FirstOrDefault((XElement s) => (string)s.Attribute("ServerAddress") == (string)request.Element(Api + "ServerAddress")));
			case "GetOnlineServerList":
				return online.Select(Server);
			case "GetOnlineUserCount":
				return online.Sum((XElement s) => (long)s.Attribute("UserCount"));
			case "GetSupportedProductList":
				return data.Elements("Product").Select((XElement p) => new XElement(Arrays + "string", (string)p.Attribute("Name")));
			case "LookupServerByModule":
				return servers.Where((XElement s) => Matches(s, "Module", request)).Select(Server);
			case "RegisterPendingServers":
			{
				XElement addresses = request.Element(Api + "ServerAddresses");
				if ((bool?)addresses.Attribute(Xsi + "nil") == true)
				{
					throw new ArgumentNullException("ServerAddresses");
				}
				List<string> added = addresses.Elements().Select((XElement a) => a.Value).Distinct().Except(servers.Select((XElement s) => (string)s.Attribute("ServerAddress"))).ToList();
				data.Add(added.Select((string a) => new XElement("NWGameServer", new XAttribute("Online", false), new XAttribute("Product", product), new XAttribute("ServerAddress", a))));
				return added.Count;
			}
			case "LookupServerByGameType":
			case "LookupServerByGameTypeClientExtension":
			{
				uint gameType = (uint?)request.Element(Api + "GameType") ?? 0;
				return online.Where((XElement s) => (uint)s.Attribute("GameType") == gameType).Select(Server);
			}
			case "GetClientExtensionUpdate":
			{
				XElement productData = data.Elements("Product").FirstOrDefault((XElement p) => (string)p.Attribute("Name") == product);
				if (productData == null || (uint)productData.Attribute("ClientExtensionVersion") <= ((uint?)request.Element(Api + "ClientExtensionVersion") ?? 0))
				{
					return Members(null);
				}
				return productData.Attributes().Where((XAttribute a) => a.Name != "Name").Select((XAttribute a) => new XElement(Nwn + a.Name.LocalName, a.Value));
			}
			case "IncrementStatistic":
			{
				string key = product + "/" + (string)request.Element(Api + "Statistic");
				statistics.TryGetValue(key, out var count);
				return statistics[key] = count + 1;
			}
			default:
				throw new InvalidOperationException("Unknown operation " + request.Name.LocalName);
			}
		}

		private static bool Matches(XElement server, string member, XElement request)
		{
			return string.Equals((string)server.Attribute(member), (string)request.Element(Api + member), StringComparison.OrdinalIgnoreCase);
		}

		private static XElement Server(XElement server)
		{
			return new XElement(Nwn + "NWGameServer", Members(server));
		}

		private static object Members(XElement server)
		{
			if (server == null)
			{
				return new XAttribute(Xsi + "nil", true);
			}
			return server.Attributes().Select((XAttribute a) => new XElement(Nwn + a.Name.LocalName, a.Value));
		}
	}
}
