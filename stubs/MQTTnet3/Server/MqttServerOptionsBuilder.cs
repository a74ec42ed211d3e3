// Stand-in for MQTTnet 3 (not served): the 3.x members that src/Mqtt calls, doing the work with MQTTnet 5.
using System.Net;

namespace MQTTnet.Server;

public class MqttServerOptionsBuilder
{
    /// <summary>
    /// Options start with the default endpoint off until WithDefaultEndpoint is called, unlike
    /// MQTTnet 3, whose default endpoint is on from the start.
    /// </summary>
    private readonly MqttServerOptions options = new MqttServerOptions();

    public MqttServerOptionsBuilder WithDefaultEndpoint()
    {
        options.DefaultEndpoint = true;
        return this;
    }

    public MqttServerOptionsBuilder WithDefaultEndpointPort(int port)
    {
        options.Port = port;
        return this;
    }

    public MqttServerOptionsBuilder WithDefaultEndpointBoundIPAddress(IPAddress address)
    {
        options.BoundIPAddress = address;
        return this;
    }

    public MqttServerOptionsBuilder WithDefaultEndpointBoundIPV6Address(IPAddress address)
    {
        options.BoundIPV6Address = address;
        return this;
    }

    public MqttServerOptionsBuilder WithConnectionValidator(Action<MqttConnectionValidatorContext> validator)
    {
        options.ConnectionValidator = validator;
        return this;
    }

    public MqttServerOptionsBuilder WithSubscriptionInterceptor(Action<MqttSubscriptionInterceptorContext> interceptor)
    {
        options.SubscriptionInterceptor = interceptor;
        return this;
    }

    public MqttServerOptionsBuilder WithApplicationMessageInterceptor(Action<MqttApplicationMessageInterceptorContext> interceptor)
    {
        options.ApplicationMessageInterceptor = interceptor;
        return this;
    }

    public MqttServerOptions Build() => options;
}
