// Stand-in for MQTTnet 3 (not served): the 3.x members that src/Mqtt calls, doing the work with MQTTnet 5.
extern alias MQTTnet5;
using MQTTnet.Client.Receiving;
using V5 = MQTTnet5::MQTTnet;

namespace MQTTnet.Server;

internal class MqttServer : IMqttServer
{
    private V5.Server.MqttServer server;

    public MqttServerClientConnectedHandlerDelegate ClientConnectedHandler { get; set; }

    public MqttServerClientDisconnectedHandlerDelegate ClientDisconnectedHandler { get; set; }

    public MqttServerClientSubscribedTopicHandlerDelegate ClientSubscribedTopicHandler { get; set; }

    public MqttServerClientUnsubscribedTopicHandlerDelegate ClientUnsubscribedTopicHandler { get; set; }

    public MqttApplicationMessageReceivedHandlerDelegate ApplicationMessageReceivedHandler { get; set; }

    public bool IsStarted => server?.IsStarted == true;

    public async Task StartAsync(MqttServerOptions options)
    {
        var builder = new V5.Server.MqttServerOptionsBuilder().WithDefaultEndpointPort(options.Port);
        if (options.DefaultEndpoint)
        {
            builder.WithDefaultEndpoint();
        }
        if (options.BoundIPAddress != null)
        {
            builder.WithDefaultEndpointBoundIPAddress(options.BoundIPAddress);
        }
        if (options.BoundIPV6Address != null)
        {
            builder.WithDefaultEndpointBoundIPV6Address(options.BoundIPV6Address);
        }

        server = new V5.Server.MqttServerFactory().CreateMqttServer(builder.Build());
        server.ValidatingConnectionAsync += e =>
        {
            var context = new MqttConnectionValidatorContext(e.ClientId, e.UserName, e.Password);
            options.ConnectionValidator?.Invoke(context);
            e.ReasonCode = (V5.Protocol.MqttConnectReasonCode)context.ReasonCode;
            return Task.CompletedTask;
        };
        server.InterceptingSubscriptionAsync += e =>
        {
            // The subscription interceptor gets a context with no client id or topic filter in
            // this stub, unlike MQTTnet 3, whose context carries both.
            var context = new MqttSubscriptionInterceptorContext();
            options.SubscriptionInterceptor?.Invoke(context);
            e.ProcessSubscription = context.AcceptSubscription;
            return Task.CompletedTask;
        };
        server.InterceptingPublishAsync += e =>
        {
            // The publish interceptor's context has neither the client id nor the message in this
            // stub, whereas MQTTnet 3 hands the interceptor both.
            var context = new MqttApplicationMessageInterceptorContext();
            options.ApplicationMessageInterceptor?.Invoke(context);
            e.ProcessPublish = context.AcceptPublish;
            return context.AcceptPublish
                ? ApplicationMessageReceivedHandler?.Handle(new MqttApplicationMessageReceivedEventArgs(e.ClientId, ToV3(e.ApplicationMessage))) ?? Task.CompletedTask
                : Task.CompletedTask;
        };
        server.ClientConnectedAsync += e =>
            ClientConnectedHandler?.Handle(new MqttServerClientConnectedEventArgs(e.ClientId)) ?? Task.CompletedTask;
        server.ClientDisconnectedAsync += e =>
            ClientDisconnectedHandler?.Handle(new MqttServerClientDisconnectedEventArgs(e.ClientId)) ?? Task.CompletedTask;
        server.ClientSubscribedTopicAsync += e => ClientSubscribedTopicHandler?.Handle(
            new MqttServerClientSubscribedTopicEventArgs(e.ClientId, new MqttTopicFilter { Topic = e.TopicFilter.Topic })) ?? Task.CompletedTask;
        server.ClientUnsubscribedTopicAsync += e => ClientUnsubscribedTopicHandler?.Handle(
            new MqttServerClientUnsubscribedTopicEventArgs(e.ClientId, e.TopicFilter)) ?? Task.CompletedTask;

        await server.StartAsync();
    }

    public async Task StopAsync()
    {
        if (server != null)
        {
            await server.StopAsync(new V5.Server.MqttServerStopOptions());
            server.Dispose();
            server = null;
        }
    }

    public Task PublishAsync(MqttApplicationMessage applicationMessage) =>
        server.InjectApplicationMessage(new V5.Server.InjectedMqttApplicationMessage(ToV5(applicationMessage)));

    internal static V5.MqttApplicationMessage ToV5(MqttApplicationMessage message) =>
        new V5.MqttApplicationMessageBuilder()
            .WithTopic(message.Topic)
            .WithPayload(message.Payload)
            .WithRetainFlag(message.Retain)
            .Build();

    internal static MqttApplicationMessage ToV3(V5.MqttApplicationMessage message) => new MqttApplicationMessage
    {
        Topic = message.Topic,
        Payload = System.Buffers.BuffersExtensions.ToArray(message.Payload),
        Retain = message.Retain,
    };
}
