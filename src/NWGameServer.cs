using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace NWN.ClientExtension.com.zenretro.mst.api
{
	[Serializable]
	[GeneratedCode("System.Xml", "4.0.30319.17929")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://schemas.datacontract.org/2004/07/NWN")]
	public class NWGameServer
	{
		private uint gameTypeField;

		private string moduleField;

		private bool onlineField;

		private string productField;

		private string serverAddressField;

		private string serverNameField;

		private uint userCountField;

		public uint GameType
		{
			get
			{
				return gameTypeField;
			}
			set
			{
				gameTypeField = value;
			}
		}

		[XmlElement(IsNullable = true)]
		public string Module
		{
			get
			{
				return moduleField;
			}
			set
			{
				moduleField = value;
			}
		}

		public bool Online
		{
			get
			{
				return onlineField;
			}
			set
			{
				onlineField = value;
			}
		}

		[XmlElement(IsNullable = true)]
		public string Product
		{
			get
			{
				return productField;
			}
			set
			{
				productField = value;
			}
		}

		[XmlElement(IsNullable = true)]
		public string ServerAddress
		{
			get
			{
				return serverAddressField;
			}
			set
			{
				serverAddressField = value;
			}
		}

		[XmlElement(IsNullable = true)]
		public string ServerName
		{
			get
			{
				return serverNameField;
			}
			set
			{
				serverNameField = value;
			}
		}

		public uint UserCount
		{
			get
			{
				return userCountField;
			}
			set
			{
				userCountField = value;
			}
		}
	}

	[Serializable]
	[GeneratedCode("System.Xml", "4.0.30319.17929")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://schemas.datacontract.org/2004/07/NWN")]
	public class ClientExtensionUpdate
	{
		private uint clientExtensionVersionField;

		private string updateUrlField;

		public uint ClientExtensionVersion
		{
			get
			{
				return clientExtensionVersionField;
			}
			set
			{
				clientExtensionVersionField = value;
			}
		}

		[XmlElement(IsNullable = true)]
		public string UpdateUrl
		{
			get
			{
				return updateUrlField;
			}
			set
			{
				updateUrlField = value;
			}
		}
	}
}
