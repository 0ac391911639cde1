using de.cyteren.integration.uci.net.v210.remoting;
using de.cyteren.integration.uci.net.v210.events;

namespace de.cyteren.integration.uci.net.v210.remoting.requests
{
	/// <summary>
	/// Requests a client sends to the server. The expected order is AttachClient first, then
	/// KeepAlive at regular intervals, and DetachClient when the client stops being used.
	/// </summary>
	public interface UciRemotingConnectionRequests
	{
		/// <summary>
		/// Client will inform server that it is now active and should be used.
		/// </summary>
		bool AttachClient(UciRemotingClient client);
		/// <summary>
		/// Client will inform server that it is now inactive and should not be used anymore.
		/// </summary>
		void DetachClient(UciRemotingClient client);
		/// <summary>
		/// Client will pull this in regular intervals to re-negotiate client activity.
		/// </summary>
		bool KeepAlive(UciRemotingClient client);

		/// <summary>
		/// Client can pull this to obtain the current state of the connection.
		/// This will cause the client to receive the connection state event.
		/// </summary>
		bool GetConnectionState();
	}
}
