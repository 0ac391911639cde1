/*
 * Tests the assembly version and an in-process remoting round trip in which the test class itself
 * is the attached client.
 */
using System;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;
using de.cyteren.integration.uci.net.v210.events;
using de.cyteren.integration.uci.net.v210.remoting;
using de.cyteren.integration.uci.net.v210.remoting.events.interfaces;
using de.cyteren.integration.uci.net.v210.remoting.requests;
using de.cyteren.integration.uci.net.v210.remoting.stubs;
using Xunit;

namespace de.cyteren.integration.uci.net.v210.tests
{
	public class UciRemotingTest : MarshalByRefObject, UciRemotingClient
	{
		/// <summary>
		/// Stays null until a callback arrives, so a missing callback is told apart from false.
		/// </summary>
		private bool? received;

		void UciRemotingConnectionEvents.ReceiveConnectionState(bool connectionAvailable)
		{
			received = connectionAvailable;
		}

		[Fact]
		public void VersionIsAssemblyConstantsVersion()
		{
			Assert.Equal(new Version("2.1.0.0"), typeof(UciRemotingClient).Assembly.GetName().Version);
		}

		[Fact]
		public void AttachedClientReceivesConnectionState()
		{
			WinClient.Serve();
			// Client channel for calling the server through its IPC URL.
			ChannelServices.RegisterChannel(new IpcClientChannel(), false);
			UciRemotingConnectionRequests server = (UciRemotingConnectionRequests)Activator.GetObject(typeof(UciRemotingConnectionRequests), UciRemotingConstants.IpcUrlForClient);
			Assert.True(server.AttachClient(this));
			Assert.True(server.GetConnectionState());
			// GetConnectionState calls each attached client before returning, so the value is
			// already set.
			Assert.Equal(true, received);
		}
	}
}
