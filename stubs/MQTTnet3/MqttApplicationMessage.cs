// Stand-in for MQTTnet 3 (not served): the 3.x members that src/Mqtt calls, doing the work with MQTTnet 5.
namespace MQTTnet;

public class MqttApplicationMessage
{
    public string Topic { get; set; }

    public byte[] Payload { get; set; }

    public bool Retain { get; set; }
}
