/*
 * Runs an in-process MQTT broker bound only to the IPv4 and IPv6 loopback addresses. It checks
 * each connecting client's credentials against MqttConfiguration and accepts every subscription
 * and publish. StartAsync tries ports upward until a bind succeeds, then saves the chosen port to
 * the file that MqttClient.StartAsync reads. Client connects, disconnects, subscriptions,
 * unsubscriptions and messages are logged, and ClientConnected is raised for each new client on a
 * thread-pool thread.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using MQTTnet;
using MQTTnet.Client.Receiving;
using MQTTnet.Protocol;
using MQTTnet.Server;

namespace Ralnebex.Mqtt
{
    public class MqttServer : IMqttServer
    {
        private MQTTnet.Server.IMqttServer server;

        public static IMqttServer Instance { get; private set; }

        static MqttServer()
        {
            Instance = new MqttServer();
        }

        protected MqttConfiguration MqttConfiguration { get; private set; }

        private MqttServer()
        {
            // StartAsync takes this instance's Port as its first try. Since nothing is loaded
            // here, that is the default of 2000.
            this.MqttConfiguration = new MqttConfiguration();
        }

        public event Action<string> ClientConnected;

        public async Task StartAsync()
        {
            var optionsBuilder = new MqttServerOptionsBuilder()
                .WithDefaultEndpoint()
                .WithDefaultEndpointPort(MqttConfiguration.Port)
                .WithDefaultEndpointBoundIPAddress(IPAddress.Loopback)
                .WithDefaultEndpointBoundIPV6Address(IPAddress.IPv6Loopback)
                .WithConnectionValidator(c =>
                {
                    var username = MqttConfiguration.Username;
                    var password = MqttConfiguration.Password;

                    // If either value differs, the connection is rejected with
                    // BadUserNameOrPassword; only an exact match of both succeeds.
                    if (c.Username != username || c.Password != password)
                    {
                        c.ReasonCode = MqttConnectReasonCode.BadUserNameOrPassword;
                        return;
                    }

                    c.ReasonCode = MqttConnectReasonCode.Success;
                })
                .WithSubscriptionInterceptor(c =>
                {
                    // No filtering is applied: any client that passed validation may subscribe to
                    // and publish on any topic.
                    c.AcceptSubscription = true;
                })
                .WithApplicationMessageInterceptor(c =>
                {
                    c.AcceptPublish = true;
                });


            var mqttServer = new MqttFactory().CreateMqttServer();

            mqttServer.ClientConnectedHandler =
                new MqttServerClientConnectedHandlerDelegate(HandleMqttServerClientConnected);
            mqttServer.ClientDisconnectedHandler =
                new MqttServerClientDisconnectedHandlerDelegate(HandleMqttServerClientDisconnected);
            mqttServer.ClientSubscribedTopicHandler =
                new MqttServerClientSubscribedTopicHandlerDelegate(HandleMqttServerClientSubscribedTopic);
            mqttServer.ClientUnsubscribedTopicHandler =
                new MqttServerClientUnsubscribedTopicHandlerDelegate(HandleMqttServerClientUnsubscribedTopic);
            mqttServer.ApplicationMessageReceivedHandler =
                new MqttApplicationMessageReceivedHandlerDelegate(HandleMqttApplicationMessageReceived);

            // server is set before the start loop, so PublishAsync's IsStarted check reads this
            // instance.
            server = mqttServer;

            // 端口被占用
            while (true)
            {
                try
                {
                    // Build runs again on each attempt so that a bumped port takes effect.
                    // Example: if 2000 is in use, the SocketException moves to 2001 and retries,
                    // and a success there logs and saves 2001.
                    await mqttServer.StartAsync(optionsBuilder.Build());
                    Log.Info($"MqttServer is running: {MqttConfiguration.Port}");

                    MqttConfiguration.Save();
                    break;
                }
                catch (SocketException)
                {
                    // Stops the half-started server before retrying on the next port.
                    await mqttServer.StopAsync();
                    MqttConfiguration.Port++;
                    optionsBuilder.WithDefaultEndpointPort(MqttConfiguration.Port);
                }
            }
        }


        public async Task PublishAsync(string topic, byte[] payload)
        {
            // As in the client, a publish is silently dropped when the topic is empty, the payload
            // is null or the server has not started.
            if (string.IsNullOrEmpty(topic))
            {
                return;
            }

            if (payload == null)
            {
                return;
            }

            if (server?.IsStarted != true)
            {
                return;
            }

            await server.PublishAsync(new MqttApplicationMessage
            {
                Topic = topic,
                Payload = payload,
            });
        }

        private void HandleMqttServerClientConnected(MqttServerClientConnectedEventArgs e)
        {
            Log.Info("ClientConnected: ClientId=" + e.ClientId);
            if (ClientConnected != null)
            {
                // The callback runs on the thread pool with all its exceptions discarded, so a
                // failing subscriber does not surface in the connect handler.
                Task.Run(() =>
                {
                    try
                    {
                        ClientConnected(e.ClientId);
                    }
                    catch
                    {
                        // ignored
                    }
                });
            }
        }

        private void HandleMqttServerClientDisconnected(MqttServerClientDisconnectedEventArgs e)
        {
            Log.Info("ClientDisconnected: ClientId=" + e.ClientId);
        }

        private void HandleMqttServerClientSubscribedTopic(MqttServerClientSubscribedTopicEventArgs e)
        {
            Log.Info("ClientSubscribedTopic: ClientId=" + e.ClientId + ", Topic=" + e.TopicFilter.Topic);
        }

        private void HandleMqttServerClientUnsubscribedTopic(MqttServerClientUnsubscribedTopicEventArgs e)
        {
            Log.Info("ClientUnsubscribedTopic: ClientId=" + e.ClientId + ", Topic=" + e.TopicFilter);
        }

        private void HandleMqttApplicationMessageReceived(MqttApplicationMessageReceivedEventArgs e)
        {
            try
            {
                // A payload that cannot be decoded, such as a null one, makes GetString throw, and
                // the catch then logs the message without it.
                var payload = Encoding.UTF8.GetString(e.ApplicationMessage.Payload);
                Log.Debug("ApplicationMessageReceived: ClientId=" + e.ClientId + ", Topic=" + e.ApplicationMessage.Topic + ", Payload=" + payload);
            }
            catch (Exception)
            {
                Log.Debug("ApplicationMessageReceived: ClientId=" + e.ClientId + ", Topic=" + e.ApplicationMessage.Topic);
            }
        }
    }
}
