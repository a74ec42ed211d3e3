/*
 * Keeps one process-wide MQTT connection to a broker on localhost, using the port and credentials
 * from MqttConfiguration, and offers publish, subscribe and a MessageReceived event. Subscribed
 * topics are remembered in topicFilters and subscribed again after every connect. On disconnect
 * the client waits a second and runs StartAsync again, which builds a new underlying client and
 * reloads the configuration. Incoming messages are wrapped as MqttMessageEventArgs and passed to
 * MessageReceived.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using MQTTnet;
using MQTTnet.Client;
using MQTTnet.Client.Connecting;
using MQTTnet.Client.Disconnecting;
using MQTTnet.Client.Options;
using System;
using System.Diagnostics;
using MQTTnet.Client.Receiving;
using MQTTnet.Formatter;

namespace Ralnebex.Mqtt
{
    public class MqttClient : IMqttClient
    {
        private MQTTnet.Client.IMqttClient client;
        private readonly string clientId;
        // Concurrent, as SubscribeAsync may add while HandleMqttClientConnected goes through them.
        private readonly ConcurrentDictionary<string, bool> topicFilters = new ConcurrentDictionary<string, bool>();

        public static IMqttClient Instance { get; private set; }

        static MqttClient()
        {
            Instance = new MqttClient();
        }

        protected MqttConfiguration MqttConfiguration { get; private set; }

        private MqttClient()
        {
            // Example: RalnebexBoard in process 1234 gives the ID "RalnebexBoard1234", so each
            // process presents its own client ID.
            this.clientId = $"{RalnebexOptions.ApplicationType}{Process.GetCurrentProcess().Id}";
            this.MqttConfiguration = new MqttConfiguration();
        }

        public event Action Connected;
        public event Action Disconnected;
        public event Func<MqttMessageEventArgs, Task> MessageReceived;

        public async Task StartAsync()
        {
            // The configuration is reloaded on every start, including the restart after a
            // disconnect, so a port saved since the last start is picked up.
            this.MqttConfiguration.Load();

            var options = new MqttClientOptions
            {
                ClientId = clientId,
                ProtocolVersion = MqttProtocolVersion.V311,
                ChannelOptions = new MqttClientTcpOptions
                {
                    Server = "localhost",
                    Port = this.MqttConfiguration.Port,
                },
                Credentials = new MqttClientCredentials
                {
                    Username = this.MqttConfiguration.Username,
                    Password = Encoding.UTF8.GetBytes(this.MqttConfiguration.Password),
                },
            };
            // A clean session makes the broker forget subscriptions between connections, which is
            // why HandleMqttClientConnected subscribes every remembered topic again.
            options.CleanSession = true;
            options.KeepAlivePeriod = TimeSpan.FromSeconds(30);

            var mqttClient = new MqttFactory().CreateMqttClient();
            mqttClient.ConnectedHandler = new MqttClientConnectedHandlerDelegate(HandleMqttClientConnected);
            mqttClient.DisconnectedHandler = new MqttClientDisconnectedHandlerDelegate(HandleMqttClientDisconnected);
            mqttClient.ApplicationMessageReceivedHandler =
                new MqttApplicationMessageReceivedHandlerDelegate(HandleMqttApplicationMessageReceived);
            // client is replaced before connecting, so from here PublishAsync and SubscribeAsync
            // see the new client and check its IsConnected.
            client = mqttClient;
            try
            {
                // A failed connect is swallowed, and publishes are dropped for as long as the
                // client stays unconnected.
                await mqttClient.ConnectAsync(options, CancellationToken.None);
            }
            catch (Exception)
            {
            }
        }

        public async Task PublishAsync(string topic, byte[] payload, bool retain = false)
        {
            if (string.IsNullOrEmpty(topic))
            {
                return;
            }

            if (payload == null)
            {
                return;
            }

            // While the client is not connected, messages are dropped rather than queued, and the
            // task completes without error.
            if (client?.IsConnected != true)
            {
                return;
            }

            await client.PublishAsync(new MqttApplicationMessage
            {
                Topic = topic,
                Payload = payload,
                Retain = retain
            });
        }

        public async Task SubscribeAsync(string topic)
        {
            Log.Debug("Subscribe " + topic + "..");
            if (string.IsNullOrWhiteSpace(topic))
            {
                return;
            }

            // A topic is sent to the broker here only the first time it is added. When offline it
            // is only remembered and gets subscribed on the next connect.
            if (topicFilters.TryAdd(topic, true))
            {
                if (client?.IsConnected == true)
                {
                    await client.SubscribeAsync(topic);
                }
            }
        }

        private async void HandleMqttClientConnected(MqttClientConnectedEventArgs e)
        {
            try
            {
                // An exception from one subscription stops the rest of the loop, but Connected is
                // still raised below.
                foreach (var topic in topicFilters.Keys)
                {
                    if (string.IsNullOrWhiteSpace(topic))
                    {
                        continue;
                    }

                    Log.Debug("Subscribe " + topic);
                    await client.SubscribeAsync(topic);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }

            if (Connected != null)
            {
                // Connected runs on a thread-pool thread after the resubscription loop has
                // finished.
                await Task.Run(() => Connected.Invoke());
            }
        }

        private async void HandleMqttClientDisconnected(MqttClientDisconnectedEventArgs e)
        {
            try
            {
                // The old client is closed first, and then StartAsync builds a new one.
                // Disconnected is raised only after that reconnect attempt returns, whether or not
                // it connected.
                await client.DisconnectAsync();
                await Task.Delay(TimeSpan.FromSeconds(1));
                await StartAsync();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            if (Disconnected != null)
            {
                await Task.Run(() => Disconnected.Invoke());
            }
        }


        private async void HandleMqttApplicationMessageReceived(MqttApplicationMessageReceivedEventArgs e)
        {
            // Nothing subscribed drops the message; a handler's error is printed, not left to end
            // the process from this async void.
            try
            {
                // Copying the delegate first stops a handler that is removed in the meantime from
                // turning the null check into a NullReferenceException.
                var messageReceived = MessageReceived;
                if (messageReceived != null)
                {
                    await messageReceived.Invoke(new MqttMessageEventArgs(e.ClientId, e.ApplicationMessage.Topic, e.ApplicationMessage.Payload));
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }
        }
    }
}
