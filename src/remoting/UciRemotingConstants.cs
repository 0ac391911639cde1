using System;
using System.Security.Principal;

namespace de.cyteren.integration.uci.net.v210.remoting
{
	/// <summary>
	/// All information concerning remoting specifics (versions, protocols, ports...)
	/// </summary>
	public struct UciRemotingConstants
	{
		/// <summary>
		/// Channel GUID for communication to TSP.
		/// Please pass this exact value to your client ITelephonyServer or your custom TSP will not work.
		/// </summary>
		public const string ChannelGuidToTsp = "{09dd6189-ff03-4344-9321-fff1b9b8bbdb}";
		/// <summary>
		/// Channel GUID for communication to remote client.
		/// </summary>
		public const string ChannelGuidToClient = "{7bf7b43d-73e3-4fb4-bed3-39992881dbf5}}";

		/// <summary>
		/// Port to use for TSP to cyteren via IPC.
		/// Please pass this exact value or your custom TSP will not work.
		/// </summary>
		public const string IpcPortToTsp = "cyteren.winclient";

		/// <summary>
		/// Transfer object for remoting interface.
		/// </summary>
		public const string IpcObjectName = "uci.v210.server";

		/// <summary>
		/// URLs defined by this interfaces. 
		/// </summary>
		public const string IpcUrlForTsp = "ipc://cyteren.winclient/uci.v210.server";
		public static String IpcPortToClient
		{
			// Note: name of the current WindowsIdentity is something like "computername\username,"
			// We have to replace the backslash by a dot to get a valid IPC port name.
			get
			{
				WindowsIdentity identity = WindowsIdentity.GetCurrent();
				if (identity == null)
				{
					throw new System.InvalidOperationException("No valid user identity could be retrieved.");
				}

				string port = identity.Name.Replace("\\", ".");
				// An empty name would leave only the suffix as the port name.
				if (port == "")
				{
					throw new System.InvalidOperationException("No valid user identity could be retrieved.");
				}

				return port + "@cyteren.winclient";
			}
		}
		/// <summary>
		/// This is rebuilt on every read from the current identity, so it follows any impersonation
		/// that is active at the moment of the call.
		/// </summary>
		public static String IpcUrlForClient
		{
			get
			{
				return "ipc://" + IpcPortToClient + "/uci.v210.server";
			}
		}
	}
}
