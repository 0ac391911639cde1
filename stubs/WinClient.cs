// Stand-in for the cyteren winclient, the host program that serves these interfaces.
using System;
using System.Collections.Generic;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;
using de.cyteren.integration.uci.net.v210.events;
using de.cyteren.integration.uci.net.v210.remoting.requests;

namespace de.cyteren.integration.uci.net.v210.remoting.stubs
{
	/// <summary>
	/// Keeps the attached clients and sends them the connection state.
	/// </summary>
	public class WinClient : MarshalByRefObject, UciRemotingConnectionRequests
	{
		private readonly List<UciRemotingClient> clients = new List<UciRemotingClient>();

		/// <summary>
		/// Serves one WinClient on the TSP and the client port.
		/// </summary>
		public static void Serve()
		{
			ChannelServices.RegisterChannel(new IpcServerChannel(UciRemotingConstants.ChannelGuidToTsp, UciRemotingConstants.IpcPortToTsp), false);
			ChannelServices.RegisterChannel(new IpcServerChannel(UciRemotingConstants.ChannelGuidToClient, UciRemotingConstants.IpcPortToClient), false);
			RemotingServices.Marshal(new WinClient(), UciRemotingConstants.IpcObjectName);
		}

		public bool AttachClient(UciRemotingClient client)
		{
			clients.Add(client);
			return true;
		}

		public void DetachClient(UciRemotingClient client)
		{
			clients.Remove(client);
		}

		public bool KeepAlive(UciRemotingClient client)
		{
			return clients.Contains(client);
		}

		public bool GetConnectionState()
		{
			foreach (UciRemotingClient client in clients)
			{
				client.ReceiveConnectionState(true);
			}
			return true;
		}
	}
}
