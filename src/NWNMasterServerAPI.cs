using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace NWN.ClientExtension.com.zenretro.mst.api
{
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[WebServiceBinding(Name = "BasicHttpBinding_INWNMasterServerAPI", Namespace = "http://tempuri.org/")]
	[GeneratedCode("System.Web.Services", "4.0.30319.17929")]
	public class NWNMasterServerAPI : SoapHttpClientProtocol
	{
		private SendOrPostCallback LookupServerByNameOperationCompleted;

		private SendOrPostCallback LookupServerByAddressOperationCompleted;

		private SendOrPostCallback GetOnlineServerListOperationCompleted;

		private SendOrPostCallback GetOnlineUserCountOperationCompleted;

		private SendOrPostCallback GetSupportedProductListOperationCompleted;

		private SendOrPostCallback LookupServerByModuleOperationCompleted;

		private SendOrPostCallback RegisterPendingServersOperationCompleted;

		private SendOrPostCallback LookupServerByGameTypeOperationCompleted;

		private SendOrPostCallback GetClientExtensionUpdateOperationCompleted;

		private SendOrPostCallback LookupServerByGameTypeClientExtensionOperationCompleted;

		private SendOrPostCallback IncrementStatisticOperationCompleted;

		private bool useDefaultCredentialsSetExplicitly;

		public new string Url
		{
			get
			{
				return base.Url;
			}
			set
			{
				if (IsLocalFileSystemWebService(base.Url) && !useDefaultCredentialsSetExplicitly && !IsLocalFileSystemWebService(value))
				{
					base.UseDefaultCredentials = false;
				}
				base.Url = value;
			}
		}

		public new bool UseDefaultCredentials
		{
			get
			{
				return base.UseDefaultCredentials;
			}
			set
			{
				base.UseDefaultCredentials = value;
				useDefaultCredentialsSetExplicitly = true;
			}
		}

		public event LookupServerByNameCompletedEventHandler LookupServerByNameCompleted;

		public event LookupServerByAddressCompletedEventHandler LookupServerByAddressCompleted;

		public event GetOnlineServerListCompletedEventHandler GetOnlineServerListCompleted;

		public event GetOnlineUserCountCompletedEventHandler GetOnlineUserCountCompleted;

		public event GetSupportedProductListCompletedEventHandler GetSupportedProductListCompleted;

		public event LookupServerByModuleCompletedEventHandler LookupServerByModuleCompleted;

		public event RegisterPendingServersCompletedEventHandler RegisterPendingServersCompleted;

		public event LookupServerByGameTypeCompletedEventHandler LookupServerByGameTypeCompleted;

		public event GetClientExtensionUpdateCompletedEventHandler GetClientExtensionUpdateCompleted;

		public event LookupServerByGameTypeClientExtensionCompletedEventHandler LookupServerByGameTypeClientExtensionCompleted;

		public event IncrementStatisticCompletedEventHandler IncrementStatisticCompleted;

		public NWNMasterServerAPI()
		{
			Url = "http://api.mst.zenretro.com/NWNMasterServerAPI/NWNMasterServerAPI.svc/ASMX";
			if (IsLocalFileSystemWebService(Url))
			{
				UseDefaultCredentials = true;
				useDefaultCredentialsSetExplicitly = false;
			}
			else
			{
				useDefaultCredentialsSetExplicitly = true;
			}
		}

		[SoapDocumentMethod("http://api.mst.zenretro.com/NWNMasterServerAPI/INWNMasterServerAPI/LookupServerByName", RequestNamespace = "http://api.mst.zenretro.com/NWNMasterServerAPI", ResponseNamespace = "http://api.mst.zenretro.com/NWNMasterServerAPI", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		[return: XmlArray(IsNullable = true)]
		[return: XmlArrayItem(Namespace = "http://schemas.datacontract.org/2004/07/NWN")]
		public NWGameServer[] LookupServerByName([XmlElement(IsNullable = true)] string Product, [XmlElement(IsNullable = true)] string ServerName)
		{
			object[] array = Invoke("LookupServerByName", new object[2] { Product, ServerName });
			return (NWGameServer[])array[0];
		}

		public void LookupServerByNameAsync(string Product, string ServerName)
		{
			LookupServerByNameAsync(Product, ServerName, null);
		}

		public void LookupServerByNameAsync(string Product, string ServerName, object userState)
		{
			if (LookupServerByNameOperationCompleted == null)
			{
				LookupServerByNameOperationCompleted = OnLookupServerByNameOperationCompleted;
			}
			InvokeAsync("LookupServerByName", new object[2] { Product, ServerName }, LookupServerByNameOperationCompleted, userState);
		}

		private void OnLookupServerByNameOperationCompleted(object arg)
		{
			if (this.LookupServerByNameCompleted != null)
			{
				InvokeCompletedEventArgs invokeCompletedEventArgs = (InvokeCompletedEventArgs)arg;
				this.LookupServerByNameCompleted(this, new LookupServerByNameCompletedEventArgs(invokeCompletedEventArgs.Results, invokeCompletedEventArgs.Error, invokeCompletedEventArgs.Cancelled, invokeCompletedEventArgs.UserState));
			}
		}

		[SoapDocumentMethod("http://api.mst.zenretro.com/NWNMasterServerAPI/INWNMasterServerAPI/LookupServerByAddress", RequestNamespace = "http://api.mst.zenretro.com/NWNMasterServerAPI", ResponseNamespace = "http://api.mst.zenretro.com/NWNMasterServerAPI", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		[return: XmlElement(IsNullable = true)]
		public NWGameServer LookupServerByAddress([XmlElement(IsNullable = true)] string Product, [XmlElement(IsNullable = true)] string ServerAddress)
		{
			object[] array = Invoke("LookupServerByAddress", new object[2] { Product, ServerAddress });
			return (NWGameServer)array[0];
		}

		public void LookupServerByAddressAsync(string Product, string ServerAddress)
		{
			LookupServerByAddressAsync(Product, ServerAddress, null);
		}

		public void LookupServerByAddressAsync(string Product, string ServerAddress, object userState)
		{
			if (LookupServerByAddressOperationCompleted == null)
			{
				LookupServerByAddressOperationCompleted = OnLookupServerByAddressOperationCompleted;
			}
			InvokeAsync("LookupServerByAddress", new object[2] { Product, ServerAddress }, LookupServerByAddressOperationCompleted, userState);
		}

		private void OnLookupServerByAddressOperationCompleted(object arg)
		{
			if (this.LookupServerByAddressCompleted != null)
			{
				InvokeCompletedEventArgs invokeCompletedEventArgs = (InvokeCompletedEventArgs)arg;
				this.LookupServerByAddressCompleted(this, new LookupServerByAddressCompletedEventArgs(invokeCompletedEventArgs.Results, invokeCompletedEventArgs.Error, invokeCompletedEventArgs.Cancelled, invokeCompletedEventArgs.UserState));
			}
		}

		[SoapDocumentMethod("http://api.mst.zenretro.com/NWNMasterServerAPI/INWNMasterServerAPI/GetOnlineServerList", RequestNamespace = "http://api.mst.zenretro.com/NWNMasterServerAPI", ResponseNamespace = "http://api.mst.zenretro.com/NWNMasterServerAPI", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		[return: XmlArray(IsNullable = true)]
		[return: XmlArrayItem(Namespace = "http://schemas.datacontract.org/2004/07/NWN")]
		public NWGameServer[] GetOnlineServerList([XmlElement(IsNullable = true)] string Product)
		{
			object[] array = Invoke("GetOnlineServerList", new object[1] { Product });
			return (NWGameServer[])array[0];
		}

		public void GetOnlineServerListAsync(string Product)
		{
			GetOnlineServerListAsync(Product, null);
		}

		public void GetOnlineServerListAsync(string Product, object userState)
		{
			if (GetOnlineServerListOperationCompleted == null)
			{
				GetOnlineServerListOperationCompleted = OnGetOnlineServerListOperationCompleted;
			}
			InvokeAsync("GetOnlineServerList", new object[1] { Product }, GetOnlineServerListOperationCompleted, userState);
		}

		private void OnGetOnlineServerListOperationCompleted(object arg)
		{
			if (this.GetOnlineServerListCompleted != null)
			{
				InvokeCompletedEventArgs invokeCompletedEventArgs = (InvokeCompletedEventArgs)arg;
				this.GetOnlineServerListCompleted(this, new GetOnlineServerListCompletedEventArgs(invokeCompletedEventArgs.Results, invokeCompletedEventArgs.Error, invokeCompletedEventArgs.Cancelled, invokeCompletedEventArgs.UserState));
			}
		}

		[SoapDocumentMethod("http://api.mst.zenretro.com/NWNMasterServerAPI/INWNMasterServerAPI/GetOnlineUserCount", RequestNamespace = "http://api.mst.zenretro.com/NWNMasterServerAPI", ResponseNamespace = "http://api.mst.zenretro.com/NWNMasterServerAPI", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public void GetOnlineUserCount([XmlElement(IsNullable = true)] string Product, out uint GetOnlineUserCountResult, [XmlIgnore] out bool GetOnlineUserCountResultSpecified)
		{
			object[] array = Invoke("GetOnlineUserCount", new object[1] { Product });
			GetOnlineUserCountResult = (uint)array[0];
			GetOnlineUserCountResultSpecified = (bool)array[1];
		}

		public void GetOnlineUserCountAsync(string Product)
		{
			GetOnlineUserCountAsync(Product, null);
		}

		public void GetOnlineUserCountAsync(string Product, object userState)
		{
			if (GetOnlineUserCountOperationCompleted == null)
			{
				GetOnlineUserCountOperationCompleted = OnGetOnlineUserCountOperationCompleted;
			}
			InvokeAsync("GetOnlineUserCount", new object[1] { Product }, GetOnlineUserCountOperationCompleted, userState);
		}

		private void OnGetOnlineUserCountOperationCompleted(object arg)
		{
			if (this.GetOnlineUserCountCompleted != null)
			{
				InvokeCompletedEventArgs invokeCompletedEventArgs = (InvokeCompletedEventArgs)arg;
				this.GetOnlineUserCountCompleted(this, new GetOnlineUserCountCompletedEventArgs(invokeCompletedEventArgs.Results, invokeCompletedEventArgs.Error, invokeCompletedEventArgs.Cancelled, invokeCompletedEventArgs.UserState));
			}
		}

		[SoapDocumentMethod("http://api.mst.zenretro.com/NWNMasterServerAPI/INWNMasterServerAPI/GetSupportedProductList", RequestNamespace = "http://api.mst.zenretro.com/NWNMasterServerAPI", ResponseNamespace = "http://api.mst.zenretro.com/NWNMasterServerAPI", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		[return: XmlArray(IsNullable = true)]
		[return: XmlArrayItem(Namespace = "http://schemas.microsoft.com/2003/10/Serialization/Arrays")]
		public string[] GetSupportedProductList()
		{
			object[] array = Invoke("GetSupportedProductList", new object[0]);
			return (string[])array[0];
		}

		public void GetSupportedProductListAsync()
		{
			GetSupportedProductListAsync(null);
		}

		public void GetSupportedProductListAsync(object userState)
		{
			if (GetSupportedProductListOperationCompleted == null)
			{
				GetSupportedProductListOperationCompleted = OnGetSupportedProductListOperationCompleted;
			}
			InvokeAsync("GetSupportedProductList", new object[0], GetSupportedProductListOperationCompleted, userState);
		}

		private void OnGetSupportedProductListOperationCompleted(object arg)
		{
			if (this.GetSupportedProductListCompleted != null)
			{
				InvokeCompletedEventArgs invokeCompletedEventArgs = (InvokeCompletedEventArgs)arg;
				this.GetSupportedProductListCompleted(this, new GetSupportedProductListCompletedEventArgs(invokeCompletedEventArgs.Results, invokeCompletedEventArgs.Error, invokeCompletedEventArgs.Cancelled, invokeCompletedEventArgs.UserState));
			}
		}

		[SoapDocumentMethod("http://api.mst.zenretro.com/NWNMasterServerAPI/INWNMasterServerAPI/LookupServerByModule", RequestNamespace = "http://api.mst.zenretro.com/NWNMasterServerAPI", ResponseNamespace = "http://api.mst.zenretro.com/NWNMasterServerAPI", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		[return: XmlArray(IsNullable = true)]
		[return: XmlArrayItem(Namespace = "http://schemas.datacontract.org/2004/07/NWN")]
		public NWGameServer[] LookupServerByModule([XmlElement(IsNullable = true)] string Product, [XmlElement(IsNullable = true)] string Module)
		{
			object[] array = Invoke("LookupServerByModule", new object[2] { Product, Module });
			return (NWGameServer[])array[0];
		}

		public void LookupServerByModuleAsync(string Product, string Module)
		{
			LookupServerByModuleAsync(Product, Module, null);
		}

		public void LookupServerByModuleAsync(string Product, string Module, object userState)
		{
			if (LookupServerByModuleOperationCompleted == null)
			{
				LookupServerByModuleOperationCompleted = OnLookupServerByModuleOperationCompleted;
			}
			InvokeAsync("LookupServerByModule", new object[2] { Product, Module }, LookupServerByModuleOperationCompleted, userState);
		}

		private void OnLookupServerByModuleOperationCompleted(object arg)
		{
			if (this.LookupServerByModuleCompleted != null)
			{
				InvokeCompletedEventArgs invokeCompletedEventArgs = (InvokeCompletedEventArgs)arg;
				this.LookupServerByModuleCompleted(this, new LookupServerByModuleCompletedEventArgs(invokeCompletedEventArgs.Results, invokeCompletedEventArgs.Error, invokeCompletedEventArgs.Cancelled, invokeCompletedEventArgs.UserState));
			}
		}

		[SoapDocumentMethod("http://api.mst.zenretro.com/NWNMasterServerAPI/INWNMasterServerAPI/RegisterPendingServers", RequestNamespace = "http://api.mst.zenretro.com/NWNMasterServerAPI", ResponseNamespace = "http://api.mst.zenretro.com/NWNMasterServerAPI", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public void RegisterPendingServers([XmlElement(IsNullable = true)] string Product, [XmlArray(IsNullable = true)] [XmlArrayItem(Namespace = "http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] ServerAddresses, out uint RegisterPendingServersResult, [XmlIgnore] out bool RegisterPendingServersResultSpecified)
		{
			object[] array = Invoke("RegisterPendingServers", new object[2] { Product, ServerAddresses });
			RegisterPendingServersResult = (uint)array[0];
			RegisterPendingServersResultSpecified = (bool)array[1];
		}

		public void RegisterPendingServersAsync(string Product, string[] ServerAddresses)
		{
			RegisterPendingServersAsync(Product, ServerAddresses, null);
		}

		public void RegisterPendingServersAsync(string Product, string[] ServerAddresses, object userState)
		{
			if (RegisterPendingServersOperationCompleted == null)
			{
				RegisterPendingServersOperationCompleted = OnRegisterPendingServersOperationCompleted;
			}
			InvokeAsync("RegisterPendingServers", new object[2] { Product, ServerAddresses }, RegisterPendingServersOperationCompleted, userState);
		}

		private void OnRegisterPendingServersOperationCompleted(object arg)
		{
			if (this.RegisterPendingServersCompleted != null)
			{
				InvokeCompletedEventArgs invokeCompletedEventArgs = (InvokeCompletedEventArgs)arg;
				this.RegisterPendingServersCompleted(this, new RegisterPendingServersCompletedEventArgs(invokeCompletedEventArgs.Results, invokeCompletedEventArgs.Error, invokeCompletedEventArgs.Cancelled, invokeCompletedEventArgs.UserState));
			}
		}

		[SoapDocumentMethod("http://api.mst.zenretro.com/NWNMasterServerAPI/INWNMasterServerAPI/LookupServerByGameType", RequestNamespace = "http://api.mst.zenretro.com/NWNMasterServerAPI", ResponseNamespace = "http://api.mst.zenretro.com/NWNMasterServerAPI", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		[return: XmlArray(IsNullable = true)]
		[return: XmlArrayItem(Namespace = "http://schemas.datacontract.org/2004/07/NWN")]
		public NWGameServer[] LookupServerByGameType([XmlElement(IsNullable = true)] string Product, uint GameType, [XmlIgnore] bool GameTypeSpecified)
		{
			object[] array = Invoke("LookupServerByGameType", new object[3] { Product, GameType, GameTypeSpecified });
			return (NWGameServer[])array[0];
		}

		public void LookupServerByGameTypeAsync(string Product, uint GameType, bool GameTypeSpecified)
		{
			LookupServerByGameTypeAsync(Product, GameType, GameTypeSpecified, null);
		}

		public void LookupServerByGameTypeAsync(string Product, uint GameType, bool GameTypeSpecified, object userState)
		{
			if (LookupServerByGameTypeOperationCompleted == null)
			{
				LookupServerByGameTypeOperationCompleted = OnLookupServerByGameTypeOperationCompleted;
			}
			InvokeAsync("LookupServerByGameType", new object[3] { Product, GameType, GameTypeSpecified }, LookupServerByGameTypeOperationCompleted, userState);
		}

		private void OnLookupServerByGameTypeOperationCompleted(object arg)
		{
			if (this.LookupServerByGameTypeCompleted != null)
			{
				InvokeCompletedEventArgs invokeCompletedEventArgs = (InvokeCompletedEventArgs)arg;
				this.LookupServerByGameTypeCompleted(this, new LookupServerByGameTypeCompletedEventArgs(invokeCompletedEventArgs.Results, invokeCompletedEventArgs.Error, invokeCompletedEventArgs.Cancelled, invokeCompletedEventArgs.UserState));
			}
		}

		[SoapDocumentMethod("http://api.mst.zenretro.com/NWNMasterServerAPI/INWNMasterServerAPI/GetClientExtensionUpdate", RequestNamespace = "http://api.mst.zenretro.com/NWNMasterServerAPI", ResponseNamespace = "http://api.mst.zenretro.com/NWNMasterServerAPI", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		[return: XmlElement(IsNullable = true)]
		public ClientExtensionUpdate GetClientExtensionUpdate([XmlElement(IsNullable = true)] string Product, uint ClientExtensionVersion, [XmlIgnore] bool ClientExtensionVersionSpecified)
		{
			object[] array = Invoke("GetClientExtensionUpdate", new object[3] { Product, ClientExtensionVersion, ClientExtensionVersionSpecified });
			return (ClientExtensionUpdate)array[0];
		}

		public void GetClientExtensionUpdateAsync(string Product, uint ClientExtensionVersion, bool ClientExtensionVersionSpecified)
		{
			GetClientExtensionUpdateAsync(Product, ClientExtensionVersion, ClientExtensionVersionSpecified, null);
		}

		public void GetClientExtensionUpdateAsync(string Product, uint ClientExtensionVersion, bool ClientExtensionVersionSpecified, object userState)
		{
			if (GetClientExtensionUpdateOperationCompleted == null)
			{
				GetClientExtensionUpdateOperationCompleted = OnGetClientExtensionUpdateOperationCompleted;
			}
			InvokeAsync("GetClientExtensionUpdate", new object[3] { Product, ClientExtensionVersion, ClientExtensionVersionSpecified }, GetClientExtensionUpdateOperationCompleted, userState);
		}

		private void OnGetClientExtensionUpdateOperationCompleted(object arg)
		{
			if (this.GetClientExtensionUpdateCompleted != null)
			{
				InvokeCompletedEventArgs invokeCompletedEventArgs = (InvokeCompletedEventArgs)arg;
				this.GetClientExtensionUpdateCompleted(this, new GetClientExtensionUpdateCompletedEventArgs(invokeCompletedEventArgs.Results, invokeCompletedEventArgs.Error, invokeCompletedEventArgs.Cancelled, invokeCompletedEventArgs.UserState));
			}
		}

		[SoapDocumentMethod("http://api.mst.zenretro.com/NWNMasterServerAPI/INWNMasterServerAPI/LookupServerByGameTypeClientExtension", RequestNamespace = "http://api.mst.zenretro.com/NWNMasterServerAPI", ResponseNamespace = "http://api.mst.zenretro.com/NWNMasterServerAPI", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		[return: XmlArray(IsNullable = true)]
		[return: XmlArrayItem(Namespace = "http://schemas.datacontract.org/2004/07/NWN")]
		public NWGameServer[] LookupServerByGameTypeClientExtension([XmlElement(IsNullable = true)] string Product, uint GameType, [XmlIgnore] bool GameTypeSpecified, uint ClientExtensionVersion, [XmlIgnore] bool ClientExtensionVersionSpecified)
		{
			object[] array = Invoke("LookupServerByGameTypeClientExtension", new object[5] { Product, GameType, GameTypeSpecified, ClientExtensionVersion, ClientExtensionVersionSpecified });
			return (NWGameServer[])array[0];
		}

		public void LookupServerByGameTypeClientExtensionAsync(string Product, uint GameType, bool GameTypeSpecified, uint ClientExtensionVersion, bool ClientExtensionVersionSpecified)
		{
			LookupServerByGameTypeClientExtensionAsync(Product, GameType, GameTypeSpecified, ClientExtensionVersion, ClientExtensionVersionSpecified, null);
		}

		public void LookupServerByGameTypeClientExtensionAsync(string Product, uint GameType, bool GameTypeSpecified, uint ClientExtensionVersion, bool ClientExtensionVersionSpecified, object userState)
		{
			if (LookupServerByGameTypeClientExtensionOperationCompleted == null)
			{
				LookupServerByGameTypeClientExtensionOperationCompleted = OnLookupServerByGameTypeClientExtensionOperationCompleted;
			}
			InvokeAsync("LookupServerByGameTypeClientExtension", new object[5] { Product, GameType, GameTypeSpecified, ClientExtensionVersion, ClientExtensionVersionSpecified }, LookupServerByGameTypeClientExtensionOperationCompleted, userState);
		}

		private void OnLookupServerByGameTypeClientExtensionOperationCompleted(object arg)
		{
			if (this.LookupServerByGameTypeClientExtensionCompleted != null)
			{
				InvokeCompletedEventArgs invokeCompletedEventArgs = (InvokeCompletedEventArgs)arg;
				this.LookupServerByGameTypeClientExtensionCompleted(this, new LookupServerByGameTypeClientExtensionCompletedEventArgs(invokeCompletedEventArgs.Results, invokeCompletedEventArgs.Error, invokeCompletedEventArgs.Cancelled, invokeCompletedEventArgs.UserState));
			}
		}

		[SoapDocumentMethod("http://api.mst.zenretro.com/NWNMasterServerAPI/INWNMasterServerAPI/IncrementStatistic", RequestNamespace = "http://api.mst.zenretro.com/NWNMasterServerAPI", ResponseNamespace = "http://api.mst.zenretro.com/NWNMasterServerAPI", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public void IncrementStatistic([XmlElement(IsNullable = true)] string Product, [XmlElement(IsNullable = true)] string Statistic, out uint IncrementStatisticResult, [XmlIgnore] out bool IncrementStatisticResultSpecified)
		{
			object[] array = Invoke("IncrementStatistic", new object[2] { Product, Statistic });
			IncrementStatisticResult = (uint)array[0];
			IncrementStatisticResultSpecified = (bool)array[1];
		}

		public void IncrementStatisticAsync(string Product, string Statistic)
		{
			IncrementStatisticAsync(Product, Statistic, null);
		}

		public void IncrementStatisticAsync(string Product, string Statistic, object userState)
		{
			if (IncrementStatisticOperationCompleted == null)
			{
				IncrementStatisticOperationCompleted = OnIncrementStatisticOperationCompleted;
			}
			InvokeAsync("IncrementStatistic", new object[2] { Product, Statistic }, IncrementStatisticOperationCompleted, userState);
		}

		private void OnIncrementStatisticOperationCompleted(object arg)
		{
			if (this.IncrementStatisticCompleted != null)
			{
				InvokeCompletedEventArgs invokeCompletedEventArgs = (InvokeCompletedEventArgs)arg;
				this.IncrementStatisticCompleted(this, new IncrementStatisticCompletedEventArgs(invokeCompletedEventArgs.Results, invokeCompletedEventArgs.Error, invokeCompletedEventArgs.Cancelled, invokeCompletedEventArgs.UserState));
			}
		}

		public new void CancelAsync(object userState)
		{
			base.CancelAsync(userState);
		}

		private bool IsLocalFileSystemWebService(string url)
		{
			if (url == null || url == string.Empty)
			{
				return false;
			}
			Uri uri = new Uri(url);
			if (uri.Port >= 1024 && string.Compare(uri.Host, "localHost", StringComparison.OrdinalIgnoreCase) == 0)
			{
				return true;
			}
			return false;
		}
	}
}
