/*
 * Runs the client against the MasterServer program as a live HTTP service. MasterServerFixture
 * starts it under mono on a free loopback port with servers.xml, and xUnit builds that fixture
 * once for the test class and kills the process when the class is done. Each test gets a new
 * test-class instance and so a new client aimed at the fixture URL. The server keeps added servers
 * and statistic counters in memory for the life of the process, so tests that change them use keys
 * that leave other tests' expected results unchanged.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading.Tasks;
using System.Web.Services.Protocols;
using NWN.ClientExtension.com.zenretro.mst.api;
using Xunit;

namespace NWN.ClientExtension.Tests
{
	public class MasterServerFixture : IDisposable
	{
		public Process Process;

		public string Url;

		public MasterServerFixture()
		{
			Url = "http://127.0.0.1:" + FreePort() + "/";
			// The working directory is the test assembly's base directory, so the relative
			// MasterServer.exe and servers.xml paths resolve there; the port passed is the one
			// already placed in Url.
			ProcessStartInfo startInfo = new ProcessStartInfo("mono", "MasterServer.exe " + new Uri(Url).Port + " servers.xml");
			startInfo.WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory;
			startInfo.UseShellExecute = false;
			startInfo.RedirectStandardOutput = true;
			Process = Process.Start(startInfo);
			// The server prints this exact URL only after its listener has started, so this read
			// blocks until requests can be accepted; if the process exits first, ReadLine gives
			// null and the fixture fails.
			Assert.Equal(Url, Process.StandardOutput.ReadLine());
		}

		public static int FreePort()
		{
			// Port 0 lets the system pick an unused loopback port; the listener is stopped at once
			// so the server process can bind that number.
			TcpListener tcpListener = new TcpListener(IPAddress.Loopback, 0);
			tcpListener.Start();
			int port = ((IPEndPoint)tcpListener.LocalEndpoint).Port;
			tcpListener.Stop();
			return port;
		}

		public void Dispose()
		{
			// The server loops forever answering requests, so it has to be killed.
			Process.Kill();
		}
	}

	public class NWNMasterServerAPITests : IClassFixture<MasterServerFixture>
	{
		private NWNMasterServerAPI client;

		public NWNMasterServerAPITests(MasterServerFixture fixture)
		{
			// xUnit creates this class anew for each test, so a Url change in one test does not
			// reach another.
			client = new NWNMasterServerAPI();
			client.Url = fixture.Url;
		}

		private static string[] Addresses(NWGameServer[] servers)
		{
			// Assert.Equal compares arrays element by element in order, and the server emits
			// servers in data-file order, so expected arrays follow that order.
			return servers.Select((NWGameServer s) => s.ServerAddress).ToArray();
		}

		[Fact]
		public void LookupServerByNameFindsOnlineServersOfTheProductIgnoringCase()
		{
			// Only online servers of the product are searched, and names match ignoring case:
			// "ashen KEEP" finds the EMBERFALL server, while the TIDEMARK server of the same name
			// is left out by product.
			Assert.Equal(new string[1] { "vale.example:5121" }, Addresses(client.LookupServerByName("EMBERFALL", "ashen KEEP")));
		}

		[Fact]
		public void LookupServerByAddressReadsEveryMemberOrGivesNull()
		{
			// Address lookup searches offline servers too, so this offline server comes back; the
			// same address under another product gives null.
			NWGameServer server = client.LookupServerByAddress("EMBERFALL", "mill.example:5121");
			Assert.Equal(new object[7] { "EMBERFALL", "Quiet Mill", "mill.example:5121", "Old Mill", 1u, false, 0u }, new object[7] { server.Product, server.ServerName, server.ServerAddress, server.Module, server.GameType, server.Online, server.UserCount });
			Assert.Null(client.LookupServerByAddress("TIDEMARK", "mill.example:5121"));
		}

		[Fact]
		public void GetOnlineServerListGivesTheOnlineServers()
		{
			Assert.Equal(new string[3] { "vale.example:5121", "marsh.example:5121", "arena.example:5122" }, Addresses(client.GetOnlineServerList("EMBERFALL")));
		}

		[Fact]
		public void GetOnlineUserCountAddsUpTheOnlineUsers()
		{
			// 20 is the sum of UserCount over the three online EMBERFALL servers.
			client.GetOnlineUserCount("EMBERFALL", out var count, out var countSpecified);
			Assert.Equal(20u, count);
			Assert.True(countSpecified);
		}

		[Fact]
		public void GetSupportedProductListGivesTheProducts()
		{
			Assert.Equal(new string[2] { "EMBERFALL", "TIDEMARK" }, client.GetSupportedProductList());
		}

		[Fact]
		public void LookupServerByModuleFindsServersIgnoringCase()
		{
			// Module lookup is case-insensitive and, unlike name lookup, does not filter on
			// Online.
			Assert.Equal(new string[2] { "vale.example:5121", "arena.example:5122" }, Addresses(client.LookupServerByModule("EMBERFALL", "ashen VALE")));
		}

		[Fact]
		public void RegisterPendingServersAddsUnknownAddressesAsOffline()
		{
			// reef.example is already known for TIDEMARK, so only pending.example is added, giving
			// 1; a repeat in the same server process would give 0.
			client.RegisterPendingServers("TIDEMARK", new string[2] { "pending.example:5121", "reef.example:5121" }, out var added, out var addedSpecified);
			Assert.Equal(1u, added);
			Assert.True(addedSpecified);
			Assert.False(client.LookupServerByAddress("TIDEMARK", "pending.example:5121").Online);
		}

		[Fact]
		public void LookupServerByGameTypeCountsAnUnspecifiedGameTypeAsZero()
		{
			// With the flag false the server reads the game type as 0, and no online EMBERFALL
			// server has type 0, so the list is empty.
			Assert.Equal(new string[1] { "arena.example:5122" }, Addresses(client.LookupServerByGameType("EMBERFALL", 2u, true)));
			Assert.Empty(client.LookupServerByGameType("EMBERFALL", 2u, false));
		}

		[Fact]
		public void GetClientExtensionUpdateGivesANewerVersionOnly()
		{
			// An update comes back only when the stored version is strictly greater than the one
			// sent; sending the stored version itself gives null.
			ClientExtensionUpdate update = client.GetClientExtensionUpdate("EMBERFALL", 16842752u, true);
			Assert.Equal(16908288u, update.ClientExtensionVersion);
			Assert.Equal("http://updates.example/emberfall/1.2.0.0.zip", update.UpdateUrl);
			Assert.Null(client.GetClientExtensionUpdate("EMBERFALL", 16908288u, true));
		}

		[Fact]
		public void LookupServerByGameTypeClientExtensionFindsOnlineServersOfTheGameType()
		{
			// The server answers this like LookupServerByGameType, ignoring the extension version;
			// online EMBERFALL servers of type 1 are vale and marsh.
			Assert.Equal(new string[2] { "vale.example:5121", "marsh.example:5121" }, Addresses(client.LookupServerByGameTypeClientExtension("EMBERFALL", 1u, true, 16908288u, true)));
		}

		[Fact]
		public void IncrementStatisticCountsUp()
		{
			// Counters are kept per product and statistic and start at zero in the server; no
			// other test uses TIDEMARK/launches, so the first call gives 1.
			client.IncrementStatistic("TIDEMARK", "launches", out var first, out var firstSpecified);
			client.IncrementStatistic("TIDEMARK", "launches", out var second, out var secondSpecified);
			Assert.Equal(new uint[2] { 1u, 2u }, new uint[2] { first, second });
		}

		[Fact]
		public async Task AsyncCallsRaiseCompletedWithResultsOrError()
		{
			// Each async call is awaited by subscribing to its Completed event, starting the call
			// with a user state, and waiting on a TaskCompletionSource the handler completes.
			TaskCompletionSource<LookupServerByNameCompletedEventArgs> lookup = new TaskCompletionSource<LookupServerByNameCompletedEventArgs>();
			client.LookupServerByNameCompleted += (object sender, LookupServerByNameCompletedEventArgs e) => lookup.SetResult(e);
			client.LookupServerByNameAsync("TIDEMARK", "Ashen Keep", "lookup");
			LookupServerByNameCompletedEventArgs lookupArgs = await lookup.Task;
			Assert.Equal("lookup", lookupArgs.UserState);
			Assert.Equal(new string[1] { "reef.example:5121" }, Addresses(lookupArgs.Result));
			TaskCompletionSource<IncrementStatisticCompletedEventArgs> increment = new TaskCompletionSource<IncrementStatisticCompletedEventArgs>();
			client.IncrementStatisticCompleted += (object sender, IncrementStatisticCompletedEventArgs e) => increment.SetResult(e);
			client.IncrementStatisticAsync("EMBERFALL", "crashes", "increment");
			IncrementStatisticCompletedEventArgs incrementArgs = await increment.Task;
			Assert.Equal("increment", incrementArgs.UserState);
			Assert.Equal(1u, incrementArgs.IncrementStatisticResult);
			Assert.True(incrementArgs.IncrementStatisticResultSpecified);
			TaskCompletionSource<GetOnlineServerListCompletedEventArgs> failed = new TaskCompletionSource<GetOnlineServerListCompletedEventArgs>();
			client.GetOnlineServerListCompleted += (object sender, GetOnlineServerListCompletedEventArgs e) => failed.SetResult(e);
			// No server listens on a freshly released port, so the call fails and reports through
			// Error; reading Result then throws TargetInvocationException wrapping that error.
			client.Url = "http://127.0.0.1:" + MasterServerFixture.FreePort() + "/";
			client.GetOnlineServerListAsync("EMBERFALL");
			GetOnlineServerListCompletedEventArgs failedArgs = await failed.Task;
			Assert.NotNull(failedArgs.Error);
			Assert.Throws<TargetInvocationException>(() => failedArgs.Result);
		}

		[Fact]
		public void FaultThrowsSoapException()
		{
			// A null address array makes the server answer with a SOAP Fault and status 500, which
			// the client raises as SoapException.
			Assert.Throws<SoapException>(() => client.RegisterPendingServers("TIDEMARK", null, out var added, out var addedSpecified));
		}

		[Fact]
		public void UseDefaultCredentialsSetExplicitlyOutlivesUrlChanges()
		{
			// No request is sent here; the test checks that an explicitly set true is kept after
			// the Url changes.
			client.Url = "http://localhost:8080/";
			Assert.False(client.UseDefaultCredentials);
			client.UseDefaultCredentials = true;
			client.Url = "http://127.0.0.1:8080/";
			Assert.True(client.UseDefaultCredentials);
		}
	}
}
