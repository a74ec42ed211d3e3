/*
 * Carries one received message's client ID, topic and raw payload from MqttClient to the
 * MessageReceived subscribers.
 */
using System;

namespace Ralnebex.Mqtt
{
    public class MqttMessageEventArgs : EventArgs
    {
        public string ClientId { get; set; }
        public string Topic { get; set; }
        public byte[] Payload { get; set; }

        public MqttMessageEventArgs(string clientId, string topic, byte[] payload)
        {
            ClientId = clientId;
            Topic = topic;
            Payload = payload;
        }
    }
}
