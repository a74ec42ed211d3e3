// Stand-in for MQTTnet 3 (not served): the 3.x members that src/Mqtt calls, doing the work with MQTTnet 5.
using MQTTnet.Client.Connecting;
using MQTTnet.Client.Disconnecting;
using MQTTnet.Client.Options;
using MQTTnet.Client.Receiving;

namespace MQTTnet.Client;

public interface IMqttClient
{
    MqttClientConnectedHandlerDelegate ConnectedHandler { get; set; }

    MqttClientDisconnectedHandlerDelegate DisconnectedHandler { get; set; }

    MqttApplicationMessageReceivedHandlerDelegate ApplicationMessageReceivedHandler { get; set; }

    bool IsConnected { get; }

    Task ConnectAsync(MqttClientOptions options, CancellationToken cancellationToken);

    Task DisconnectAsync();

    Task PublishAsync(MqttApplicationMessage applicationMessage);

    Task SubscribeAsync(string topic);
}
