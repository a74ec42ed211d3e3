// Stand-in for MQTTnet 3 (not served): the 3.x members that src/Mqtt calls, doing the work with MQTTnet 5.
extern alias MQTTnet5;
using MQTTnet.Client.Connecting;
using MQTTnet.Client.Disconnecting;
using MQTTnet.Client.Options;
using MQTTnet.Client.Receiving;
using V5 = MQTTnet5::MQTTnet;

namespace MQTTnet.Client;

internal class MqttClient : IMqttClient
{
    private readonly V5.IMqttClient client = new V5.MqttClientFactory().CreateMqttClient();

    public MqttClient()
    {
        // The connected and disconnected handlers get empty event arguments in this stub, whereas
        // MQTTnet 3 passes the connect result and, on disconnect, the exception and reason.
        client.ConnectedAsync += e => ConnectedHandler?.Handle(new MqttClientConnectedEventArgs()) ?? Task.CompletedTask;
        client.DisconnectedAsync += e => DisconnectedHandler?.Handle(new MqttClientDisconnectedEventArgs()) ?? Task.CompletedTask;
        client.ApplicationMessageReceivedAsync += e => ApplicationMessageReceivedHandler?.Handle(
            new MqttApplicationMessageReceivedEventArgs(e.ClientId, Server.MqttServer.ToV3(e.ApplicationMessage))) ?? Task.CompletedTask;
    }

    public MqttClientConnectedHandlerDelegate ConnectedHandler { get; set; }

    public MqttClientDisconnectedHandlerDelegate DisconnectedHandler { get; set; }

    public MqttApplicationMessageReceivedHandlerDelegate ApplicationMessageReceivedHandler { get; set; }

    public bool IsConnected => client.IsConnected;

    public async Task ConnectAsync(MqttClientOptions options, CancellationToken cancellationToken)
    {
        var builder = new V5.MqttClientOptionsBuilder()
            .WithClientId(options.ClientId)
            .WithTcpServer(options.ChannelOptions.Server, options.ChannelOptions.Port)
            .WithProtocolVersion((V5.Formatter.MqttProtocolVersion)options.ProtocolVersion)
            .WithCleanSession(options.CleanSession)
            .WithKeepAlivePeriod(options.KeepAlivePeriod)
            .WithTimeout(TimeSpan.FromSeconds(10)); // MQTTnet 3's default communication timeout; 5's is 100 s
        if (options.Credentials != null)
        {
            builder.WithCredentials(options.Credentials.Username, options.Credentials.Password);
        }

        // MQTTnet 3 threw when the broker refused the connection; 5 hands back the reason instead.
        var result = await client.ConnectAsync(builder.Build(), cancellationToken);
        if (result.ResultCode != V5.MqttClientConnectResultCode.Success)
        {
            throw new InvalidOperationException($"Connecting with MQTT server failed ({result.ResultCode}).");
        }
    }

    public async Task DisconnectAsync()
    {
        if (client.IsConnected)
        {
            await V5.MqttClientExtensions.DisconnectAsync(client);
        }
    }

    public Task PublishAsync(MqttApplicationMessage applicationMessage) =>
        client.PublishAsync(Server.MqttServer.ToV5(applicationMessage));

    public Task SubscribeAsync(string topic) => V5.MqttClientExtensions.SubscribeAsync(client, topic);
}
