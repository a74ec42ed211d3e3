// Stand-in for MQTTnet 3 (not served): the 3.x members that src/Mqtt calls, doing the work with MQTTnet 5.
namespace MQTTnet.Client.Disconnecting;

public class MqttClientDisconnectedHandlerDelegate : HandlerDelegate<MqttClientDisconnectedEventArgs>
{
    public MqttClientDisconnectedHandlerDelegate(Action<MqttClientDisconnectedEventArgs> handler) : base(handler)
    {
    }
}
