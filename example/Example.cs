/*
 * Runs as server or client, chosen by the first argument. As client it gets a proxy to the server,
 * attaches itself and asks for the connection state, which the server delivers by calling
 * ReceiveConnectionState back on this object; KeepAlive is checked before and after detaching.
 */
using System;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;
using System.Threading;
using de.cyteren.integration.uci.net.v210.events;
using de.cyteren.integration.uci.net.v210.remoting;
using de.cyteren.integration.uci.net.v210.remoting.requests;
using de.cyteren.integration.uci.net.v210.remoting.stubs;

namespace de.cyteren.integration.uci.net.v210.example
{
	/// <summary>
	/// Client of the winclient that prints the connection state it receives.
	/// </summary>
	public class Example : MarshalByRefObject, UciRemotingClient
	{
		public void ReceiveConnectionState(bool connectionAvailable)
		{
			Console.WriteLine("connection available: " + connectionAvailable);
		}

		/// <summary>
		/// "winclient" serves the stand-in; no argument attaches to it.
		/// </summary>
		public static void Main(string[] args)
		{
			if (args.Length > 0 && args[0] == "winclient")
			{
				WinClient.Serve();
				// Blocks forever so the served object stays reachable; without it the server would
				// fall through into the client code.
				Thread.Sleep(Timeout.Infinite);
			}
			// The unique port name lets the server call back into this process.
			ChannelServices.RegisterChannel(new IpcChannel("example." + Guid.NewGuid()), false);
			UciRemotingConnectionRequests server = (UciRemotingConnectionRequests)Activator.GetObject(typeof(UciRemotingConnectionRequests), UciRemotingConstants.IpcUrlForClient);
			Example client = new Example();
			Console.WriteLine("attached: " + server.AttachClient(client));
			server.GetConnectionState();
			Console.WriteLine("alive: " + server.KeepAlive(client));
			server.DetachClient(client);
			Console.WriteLine("alive after detach: " + server.KeepAlive(client));
		}
	}
}
