/*
 * Names three client connection events: data received, client started and client stopped.
 */
namespace EvraRia
{
	public enum Enum_ConnectionEventClient
	{
		RECEIVEDATA,
		STARTCLIENT,
		STOPCLIENT
	}
}
