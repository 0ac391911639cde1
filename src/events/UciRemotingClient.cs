using de.cyteren.integration.uci.net.v210.remoting.events.interfaces;

namespace de.cyteren.integration.uci.net.v210.events
{
	/// <summary>
	/// Client that attaches to the server and receives its connection events.
	/// </summary>
	public interface UciRemotingClient : UciRemotingConnectionEvents
	{
	}
}
