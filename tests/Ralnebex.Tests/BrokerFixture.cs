using System.Net;
using System.Net.Sockets;
using Ralnebex.EventBus.Distributed;
using Ralnebex.Mqtt;
using Xunit;

namespace Ralnebex.Tests
{
    /// <summary>
    /// Joins the parts as a program does: the bus starts the client before the broker is up, so the
    /// client keeps retrying; the broker finds its first port busy and moves on.
    /// </summary>
    public class BrokerFixture : IAsyncLifetime
    {
        private TcpListener busy;

        public MqttDistributedEventBus Bus { get; } = new MqttDistributedEventBus();

        public List<string> ConnectedClients { get; } = new List<string>();

        public async Task InitializeAsync()
        {
            Log.Initialize(false);
            busy = new TcpListener(IPAddress.Loopback, 2000);
            try
            {
                busy.Start();
            }
            catch (SocketException)
            {
                busy = null; // already busy
            }

            MqttServer.Instance.ClientConnected += id => { lock (ConnectedClients) ConnectedClients.Add(id); };
            var connected = new TaskCompletionSource();
            MqttClient.Instance.Connected += () => connected.TrySetResult();
            await MqttClient.Instance.SubscribeAsync("tests/before-connect");
            await Bus.Initialize();
            await MqttServer.Instance.StartAsync();
            await connected.Task.WaitAsync(TimeSpan.FromSeconds(20));
        }

        public Task DisposeAsync()
        {
            busy?.Stop();
            return Task.CompletedTask;
        }
    }

    [CollectionDefinition("Broker")]
    public class BrokerCollection : ICollectionFixture<BrokerFixture>
    {
    }
}
