/*
 * MQTT client contract: start, publish bytes to a topic with optional retain, subscribe, and
 * observe connection and incoming-message events.
 */
using System;
using System.Threading.Tasks;
namespace Ralnebex.Mqtt
{
	public interface IMqttClient
	{
		event Func<MqttMessageEventArgs, Task> MessageReceived;
		event Action Connected;
		event Action Disconnected;

		Task StartAsync();

		Task PublishAsync(string topic, byte[] payload,bool retain=false);

		Task SubscribeAsync(string topic);
	}
}
