// Stand-in for MQTTnet 3 (not served): the 3.x members that src/Mqtt calls, doing the work with MQTTnet 5.
namespace MQTTnet.Client.Options;

public class MqttClientTcpOptions
{
    public string Server { get; set; }

    public int Port { get; set; } = 1883;
}
