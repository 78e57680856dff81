/*
 * Queries a master server web service from the command line: it points the client at the URL given
 * first, prints the supported products, then one tab-separated line per online server of the
 * product given second, then that product's online user count.
 */
using System;
using NWN.ClientExtension.com.zenretro.mst.api;

namespace Example
{
	internal class Program
	{
		private static void Main(string[] args)
		{
			// Both arguments are needed; with fewer, no request is made.
			if (args.Length < 2)
			{
				Console.WriteLine("usage: Example.exe URL PRODUCT");
				return;
			}
			NWNMasterServerAPI nWNMasterServerAPI = new NWNMasterServerAPI();
			nWNMasterServerAPI.Url = args[0];
			Console.WriteLine("Products: " + string.Join(", ", nWNMasterServerAPI.GetSupportedProductList()));
			NWGameServer[] onlineServerList = nWNMasterServerAPI.GetOnlineServerList(args[1]);
			foreach (NWGameServer nWGameServer in onlineServerList)
			{
				Console.WriteLine(nWGameServer.ServerName + "\t" + nWGameServer.ServerAddress + "\t" + nWGameServer.Module + "\t" + nWGameServer.UserCount + " users");
			}
			nWNMasterServerAPI.GetOnlineUserCount(args[1], out var onlineUserCount, out var onlineUserCountSpecified);
			Console.WriteLine("Online users: " + onlineUserCount);
		}
	}
}
