// Stand-in for MQTTnet 3 (not served): the 3.x members that src/Mqtt calls, doing the work with MQTTnet 5.
namespace MQTTnet.Client.Receiving;

public class MqttApplicationMessageReceivedEventArgs : EventArgs
{
    public MqttApplicationMessageReceivedEventArgs(string clientId, MqttApplicationMessage applicationMessage)
    {
        ClientId = clientId;
        ApplicationMessage = applicationMessage;
    }

    public string ClientId { get; }

    public MqttApplicationMessage ApplicationMessage { get; }
}
