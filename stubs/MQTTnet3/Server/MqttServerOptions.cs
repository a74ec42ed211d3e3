// Stand-in for MQTTnet 3 (not served): the 3.x members that src/Mqtt calls, doing the work with MQTTnet 5.
using System.Net;

namespace MQTTnet.Server;

public class MqttServerOptions
{
    public bool DefaultEndpoint { get; set; }

    public int Port { get; set; } = 1883;

    public IPAddress BoundIPAddress { get; set; }

    public IPAddress BoundIPV6Address { get; set; }

    public Action<MqttConnectionValidatorContext> ConnectionValidator { get; set; }

    public Action<MqttSubscriptionInterceptorContext> SubscriptionInterceptor { get; set; }

    public Action<MqttApplicationMessageInterceptorContext> ApplicationMessageInterceptor { get; set; }
}
