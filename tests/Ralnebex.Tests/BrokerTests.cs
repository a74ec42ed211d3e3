/*
 * Tests the MQTT broker and client singletons that BrokerFixture started. It checks that the
 * broker moved off a busy port and saved the new one, that credentials are checked, that a
 * throwing handler does not stop delivery, and that the client reconnects and resubscribes after
 * another connection takes its id. Receive subscribes a temporary topic handler around a send, and
 * Options builds plain MQTTnet client options against the saved port.
 */
using System.Text;
using MQTTnet;
using MQTTnet.Client.Options;
using Ralnebex.Mqtt;
using Xunit;

namespace Ralnebex.Tests
{
    [Collection("Broker")]
    public class BrokerTests
    {
        private readonly BrokerFixture fixture;

        public BrokerTests(BrokerFixture fixture) => this.fixture = fixture;

        /// <summary>
        /// The handler is added before send runs, so a fast reply is not missed. It ignores other
        /// topics because the shared client sees every message. It is removed in finally, and after
        /// 10 seconds the wait throws TimeoutException.
        /// </summary>
        private static async Task<MqttMessageEventArgs> Receive(string topic, Func<Task> send)
        {
            var received = new TaskCompletionSource<MqttMessageEventArgs>();
            Func<MqttMessageEventArgs, Task> handler = e =>
            {
                if (e.Topic == topic) received.TrySetResult(e);
                return Task.CompletedTask;
            };
            MqttClient.Instance.MessageReceived += handler;
            try
            {
                await send();
                return await received.Task.WaitAsync(TimeSpan.FromSeconds(10));
            }
            finally
            {
                MqttClient.Instance.MessageReceived -= handler;
            }
        }

        private static MqttClientOptions Options(string clientId, string password)
        {
            var configuration = new MqttConfiguration();
            // Load reads the saved configuration, so Port is the port the broker moved to.
            configuration.Load();
            return new MqttClientOptions
            {
                ClientId = clientId,
                ChannelOptions = new MqttClientTcpOptions { Server = "127.0.0.1", Port = configuration.Port },
                Credentials = new MqttClientCredentials { Username = "admin", Password = Encoding.UTF8.GetBytes(password) },
            };
        }

        [Fact]
        public async Task BrokerMovesOffABusyPortSavesItAndServesTheClient()
        {
            var configuration = new MqttConfiguration();
            configuration.Load();
            // The fixture held port 2000, so a larger saved port shows the broker moved on and
            // saved the change.
            Assert.True(configuration.Port > 2000);
            lock (fixture.ConnectedClients)
            {
                // The client connected under this id, the same id the intruder uses in the
                // reconnect test.
                Assert.Contains($"Unknown{Environment.ProcessId}", fixture.ConnectedClients);
            }

            // The fixture subscribed this topic before the client was connected, so delivery here
            // shows the early subscription took effect.
            var message = await Receive("tests/before-connect",
                () => MqttServer.Instance.PublishAsync("tests/before-connect", Encoding.UTF8.GetBytes("from broker")));
            Assert.Equal("from broker", Encoding.UTF8.GetString(message.Payload));
        }

        [Fact]
        public async Task WrongPasswordIsRefusedAndRightOneAccepted()
        {
            var refused = new MqttFactory().CreateMqttClient();
            // Any exception type is accepted; only the reason code in its message is checked.
            var error = await Assert.ThrowsAnyAsync<Exception>(() => refused.ConnectAsync(Options("tests-refused", "wrong"), CancellationToken.None));
            Assert.Contains("BadUserNameOrPassword", error.Message);
            Assert.False(refused.IsConnected);

            var accepted = new MqttFactory().CreateMqttClient();
            await accepted.ConnectAsync(Options("tests-accepted", "admin"), CancellationToken.None);
            Assert.True(accepted.IsConnected);
            await accepted.DisconnectAsync();
        }

        [Fact]
        public async Task AThrowingHandlerLeavesTheClientReceiving()
        {
            await MqttClient.Instance.SubscribeAsync("tests/throwing");
            var thrown = new TaskCompletionSource();
            // Signals before throwing, so the test knows the handler ran before it checks that the
            // next message still arrives.
            Func<MqttMessageEventArgs, Task> throwing = e =>
            {
                if (e.Topic != "tests/throwing") return Task.CompletedTask;
                thrown.TrySetResult();
                throw new InvalidOperationException("handler failed");
            };
            MqttClient.Instance.MessageReceived += throwing;
            try
            {
                await MqttClient.Instance.PublishAsync("tests/throwing", Encoding.UTF8.GetBytes("first"));
                await thrown.Task.WaitAsync(TimeSpan.FromSeconds(10));
            }
            finally
            {
                MqttClient.Instance.MessageReceived -= throwing;
            }

            // Delivery of "second" shows the client kept receiving after the handler threw.
            var message = await Receive("tests/throwing",
                () => MqttClient.Instance.PublishAsync("tests/throwing", Encoding.UTF8.GetBytes("second")));
            Assert.Equal("second", Encoding.UTF8.GetString(message.Payload));
        }

        [Fact]
        public async Task ClientPublishesReceivesAndSubscribesAgainAfterAReconnect()
        {
            await MqttClient.Instance.SubscribeAsync("tests/client");
            var message = await Receive("tests/client",
                () => MqttClient.Instance.PublishAsync("tests/client", Encoding.UTF8.GetBytes("one")));
            Assert.Equal("one", Encoding.UTF8.GetString(message.Payload));

            // A second connection with the client's id takes its session over; the client reconnects.
            var reconnected = new TaskCompletionSource();
            Action onConnected = () => reconnected.TrySetResult();
            MqttClient.Instance.Connected += onConnected;
            // Connecting with the client's own id makes the broker drop the client's session; the
            // client's Connected event then fires when it reconnects.
            var intruder = new MqttFactory().CreateMqttClient();
            await intruder.ConnectAsync(Options($"Unknown{Environment.ProcessId}", "admin"), CancellationToken.None);
            await reconnected.Task.WaitAsync(TimeSpan.FromSeconds(15));
            MqttClient.Instance.Connected -= onConnected;

            // "tests/client" was subscribed before the reconnect, so receiving "two" shows the
            // subscription was made again.
            message = await Receive("tests/client",
                () => MqttServer.Instance.PublishAsync("tests/client", Encoding.UTF8.GetBytes("two")));
            Assert.Equal("two", Encoding.UTF8.GetString(message.Payload));
        }
    }
}
