// Stand-in for MQTTnet 3 (not served): the 3.x members that src/Mqtt calls, doing the work with MQTTnet 5.
using MQTTnet.Formatter;

namespace MQTTnet.Client.Options;

public class MqttClientOptions
{
    public string ClientId { get; set; }

    public MqttProtocolVersion ProtocolVersion { get; set; } = MqttProtocolVersion.V311;

    public MqttClientTcpOptions ChannelOptions { get; set; }

    public MqttClientCredentials Credentials { get; set; }

    public bool CleanSession { get; set; } = true;

    public TimeSpan KeepAlivePeriod { get; set; } = TimeSpan.FromSeconds(15);
}
