namespace de.cyteren.integration.uci.net.v210.remoting.events.interfaces
{
	/// <summary>
	/// Implemented by the client; a GetConnectionState request leads to a ReceiveConnectionState
	/// call.
	/// </summary>
	public interface UciRemotingConnectionEvents
	{
		/// <summary>
		/// Informs the client whether the connection is currently available.
		/// </summary>
		void ReceiveConnectionState(bool connectionAvailable);
	}
}
