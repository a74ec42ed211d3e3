// Stand-in for MQTTnet 3 (not served): the 3.x members that src/Mqtt calls, doing the work with MQTTnet 5.
using MQTTnet.Client.Receiving;

namespace MQTTnet.Server;

public interface IMqttServer
{
    MqttServerClientConnectedHandlerDelegate ClientConnectedHandler { get; set; }

    MqttServerClientDisconnectedHandlerDelegate ClientDisconnectedHandler { get; set; }

    MqttServerClientSubscribedTopicHandlerDelegate ClientSubscribedTopicHandler { get; set; }

    MqttServerClientUnsubscribedTopicHandlerDelegate ClientUnsubscribedTopicHandler { get; set; }

    MqttApplicationMessageReceivedHandlerDelegate ApplicationMessageReceivedHandler { get; set; }

    bool IsStarted { get; }

    Task StartAsync(MqttServerOptions options);

    Task StopAsync();

    Task PublishAsync(MqttApplicationMessage applicationMessage);
}
