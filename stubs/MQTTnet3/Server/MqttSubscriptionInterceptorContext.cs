// Stand-in for MQTTnet 3 (not served): the 3.x members that src/Mqtt calls, doing the work with MQTTnet 5.
namespace MQTTnet.Server;

public class MqttSubscriptionInterceptorContext
{
    public bool AcceptSubscription { get; set; } = true;
}
