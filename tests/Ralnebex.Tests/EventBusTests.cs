/*
 * Tests the distributed event bus that BrokerFixture started, and, without a broker, the
 * serializer's type check and event naming. RecordingHandler completes on the first event it gets,
 * so a test awaits Received and fails with a timeout if nothing arrives. NamedEto takes its topic
 * from EventNameAttribute, while RetainedEto uses its type name. The broker tests cover typed
 * dispatch to several handlers, a retained event reaching a late subscriber, and subscribing and
 * unsubscribing plain handlers.
 */
using System.Text;
using Ralnebex.Board;
using Ralnebex.EventBus;
using Ralnebex.EventBus.Distributed;
using Ralnebex.User;
using Xunit;

namespace Ralnebex.Tests
{
    public class RecordingHandler<TEvent> : IDistributedEventHandler<TEvent>
    {
        /// <summary>
        /// Continuations run asynchronously, so the awaiting test does not run inside the bus's
        /// call to HandleEventAsync.
        /// </summary>
        private readonly TaskCompletionSource<TEvent> received = new TaskCompletionSource<TEvent>(TaskCreationOptions.RunContinuationsAsynchronously);

        /// <summary>
        /// Reads the state without waiting, for checking that nothing arrived.
        /// </summary>
        public bool HasReceived => received.Task.IsCompleted;

        /// <summary>
        /// Each read starts a new 10-second wait that throws TimeoutException if no event has come.
        /// </summary>
        public Task<TEvent> Received => received.Task.WaitAsync(TimeSpan.FromSeconds(10));

        public Task HandleEventAsync(TEvent eventData)
        {
            // TrySetResult keeps the first event; later events are ignored.
            received.TrySetResult(eventData);
            return Task.CompletedTask;
        }
    }

    [EventName("tests/named")]
    public class NamedEto : EtoBase
    {
        public string Text { get; set; }
    }

    public class RetainedEto : EtoBase
    {
        public string Text { get; set; }
    }

    [Collection("Broker")]
    public class EventBusTests
    {
        private readonly MqttDistributedEventBus bus;

        public EventBusTests(BrokerFixture fixture) => bus = fixture.Bus;

        [Fact]
        public async Task EveryHandlerOfTheTypeGetsTheEtoTyped()
        {
            var first = new RecordingHandler<LoginEto>();
            var second = new RecordingHandler<LoginEto>();
            var other = new RecordingHandler<GotoPageEto>();
            bus.Subscribe(first);
            bus.Subscribe(second);
            bus.Subscribe(other);

            await bus.PublishAsync(new LoginEto { UserName = "ana", Token = "t1" });
            // Each handler is registered for one type, so the GotoPageEto must reach only other.
            await bus.PublishAsync(new GotoPageEto { PageIndex = 4 });

            Assert.Equal("t1", (await first.Received).Token);
            Assert.Equal("ana", (await second.Received).UserName);
            Assert.Equal(4, (await other.Received).PageIndex);
        }

        [Fact]
        public async Task RetainedEtoReachesALateSubscriber()
        {
            await bus.PublishAsync(new RetainedEto { Retain = true, Text = "kept" });
            // Gives the retained publish time to reach the broker before the subscription is made.
            await Task.Delay(300);

            var late = new RecordingHandler<RetainedEto>();
            bus.Subscribe(late);
            Assert.Equal("kept", (await late.Received).Text);
        }

        [Fact]
        public async Task PlainHandlersSubscribeAndUnsubscribe()
        {
            var removed = new RecordingHandler<NamedEto>();
            var kept = new RecordingHandler<NamedEto>();
            // The cast picks the plain IEventHandler overload of Subscribe.
            bus.Subscribe<NamedEto>((IEventHandler)removed);
            bus.Subscribe<NamedEto>((IEventHandler)kept);
            bus.Unsubscribe<NamedEto>(removed);

            await bus.PublishAsync(new NamedEto { Text = "hi" });

            Assert.Equal("hi", (await kept.Received).Text);
            // The removed handler got nothing, while the kept handler received the event.
            Assert.False(removed.HasReceived);
        }
    }

    public class EventBusRulesTests
    {
        [Fact]
        public void SerializerRefusesATypeThatIsNoEto()
        {
            var serializer = new Utf8JsonMqttSerializer();
            var payload = serializer.Serialize(new LogoutEto());
            Assert.IsType<LogoutEto>(serializer.Deserialize(payload, out var type));
            Assert.Equal(typeof(LogoutEto), type);

            // Valid JSON whose $type names a type that is not an Eto; the serializer returns null
            // and sets no type.
            var notEto = Encoding.UTF8.GetBytes("{\"$type\":\"System.Version, System.Private.CoreLib\",\"Major\":1}");
            Assert.Null(serializer.Deserialize(notEto, out type));
            Assert.Null(type);
        }

        [Fact]
        public void EventNameComesFromTheAttributeOrTheFullName()
        {
            Assert.Equal("tests/named", EventNameAttribute.GetNameOrDefault<NamedEto>());
            // With no attribute, the name is the type's full name.
            Assert.Equal("Ralnebex.User.LoginEto", EventNameAttribute.GetNameOrDefault(typeof(LoginEto)));
            // A blank name is refused in the attribute's constructor.
            Assert.Throws<ArgumentNullException>(() => new EventNameAttribute(" "));
        }
    }
}
