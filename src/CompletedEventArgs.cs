using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;

namespace NWN.ClientExtension.com.zenretro.mst.api
{
	[GeneratedCode("System.Web.Services", "4.0.30319.17929")]
	public delegate void LookupServerByNameCompletedEventHandler(object sender, LookupServerByNameCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.17929")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class LookupServerByNameCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public NWGameServer[] Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (NWGameServer[])results[0];
			}
		}

		internal LookupServerByNameCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
			: base(exception, cancelled, userState)
		{
			this.results = results;
		}
	}

	[GeneratedCode("System.Web.Services", "4.0.30319.17929")]
	public delegate void LookupServerByAddressCompletedEventHandler(object sender, LookupServerByAddressCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.17929")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class LookupServerByAddressCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public NWGameServer Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (NWGameServer)results[0];
			}
		}

		internal LookupServerByAddressCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
			: base(exception, cancelled, userState)
		{
			this.results = results;
		}
	}

	[GeneratedCode("System.Web.Services", "4.0.30319.17929")]
	public delegate void GetOnlineServerListCompletedEventHandler(object sender, GetOnlineServerListCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.17929")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class GetOnlineServerListCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public NWGameServer[] Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (NWGameServer[])results[0];
			}
		}

		internal GetOnlineServerListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
			: base(exception, cancelled, userState)
		{
			this.results = results;
		}
	}

	[GeneratedCode("System.Web.Services", "4.0.30319.17929")]
	public delegate void GetOnlineUserCountCompletedEventHandler(object sender, GetOnlineUserCountCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.17929")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class GetOnlineUserCountCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public uint GetOnlineUserCountResult
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (uint)results[0];
			}
		}

		public bool GetOnlineUserCountResultSpecified
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (bool)results[1];
			}
		}

		internal GetOnlineUserCountCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
			: base(exception, cancelled, userState)
		{
			this.results = results;
		}
	}

	[GeneratedCode("System.Web.Services", "4.0.30319.17929")]
	public delegate void GetSupportedProductListCompletedEventHandler(object sender, GetSupportedProductListCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.17929")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class GetSupportedProductListCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public string[] Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (string[])results[0];
			}
		}

		internal GetSupportedProductListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
			: base(exception, cancelled, userState)
		{
			this.results = results;
		}
	}

	[GeneratedCode("System.Web.Services", "4.0.30319.17929")]
	public delegate void LookupServerByModuleCompletedEventHandler(object sender, LookupServerByModuleCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.17929")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class LookupServerByModuleCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public NWGameServer[] Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (NWGameServer[])results[0];
			}
		}

		internal LookupServerByModuleCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
			: base(exception, cancelled, userState)
		{
			this.results = results;
		}
	}

	[GeneratedCode("System.Web.Services", "4.0.30319.17929")]
	public delegate void RegisterPendingServersCompletedEventHandler(object sender, RegisterPendingServersCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.17929")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class RegisterPendingServersCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public uint RegisterPendingServersResult
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (uint)results[0];
			}
		}

		public bool RegisterPendingServersResultSpecified
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (bool)results[1];
			}
		}

		internal RegisterPendingServersCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
			: base(exception, cancelled, userState)
		{
			this.results = results;
		}
	}

	[GeneratedCode("System.Web.Services", "4.0.30319.17929")]
	public delegate void LookupServerByGameTypeCompletedEventHandler(object sender, LookupServerByGameTypeCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.17929")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class LookupServerByGameTypeCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public NWGameServer[] Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (NWGameServer[])results[0];
			}
		}

		internal LookupServerByGameTypeCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
			: base(exception, cancelled, userState)
		{
			this.results = results;
		}
	}

	[GeneratedCode("System.Web.Services", "4.0.30319.17929")]
	public delegate void GetClientExtensionUpdateCompletedEventHandler(object sender, GetClientExtensionUpdateCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.17929")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class GetClientExtensionUpdateCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public ClientExtensionUpdate Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (ClientExtensionUpdate)results[0];
			}
		}

		internal GetClientExtensionUpdateCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
			: base(exception, cancelled, userState)
		{
			this.results = results;
		}
	}

	[GeneratedCode("System.Web.Services", "4.0.30319.17929")]
	public delegate void LookupServerByGameTypeClientExtensionCompletedEventHandler(object sender, LookupServerByGameTypeClientExtensionCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.17929")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class LookupServerByGameTypeClientExtensionCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public NWGameServer[] Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (NWGameServer[])results[0];
			}
		}

		internal LookupServerByGameTypeClientExtensionCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
			: base(exception, cancelled, userState)
		{
			this.results = results;
		}
	}

	[GeneratedCode("System.Web.Services", "4.0.30319.17929")]
	public delegate void IncrementStatisticCompletedEventHandler(object sender, IncrementStatisticCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.17929")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class IncrementStatisticCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public uint IncrementStatisticResult
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (uint)results[0];
			}
		}

		public bool IncrementStatisticResultSpecified
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (bool)results[1];
			}
		}

		internal IncrementStatisticCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
			: base(exception, cancelled, userState)
		{
			this.results = results;
		}
	}
}
