/*
 * MQTT server contract: start, publish bytes to a topic, and raise ClientConnected with a string.
 */
using System;
using System.Threading.Tasks;

namespace Ralnebex.Mqtt
{
	public interface IMqttServer
	{
		event Action<string> ClientConnected;

		Task StartAsync();

		Task PublishAsync(string topic, byte[] payload);
	}
}
