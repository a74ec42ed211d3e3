// Stand-in for MQTTnet 3 (not served): the 3.x members that src/Mqtt calls, doing the work with MQTTnet 5.
using MQTTnet.Protocol;

namespace MQTTnet.Server;

public class MqttConnectionValidatorContext
{
    public MqttConnectionValidatorContext(string clientId, string username, string password)
    {
        ClientId = clientId;
        Username = username;
        Password = password;
    }

    public string ClientId { get; }

    public string Username { get; }

    public string Password { get; }

    public MqttConnectReasonCode ReasonCode { get; set; } = MqttConnectReasonCode.Success;
}
