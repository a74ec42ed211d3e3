/*
 * Checks a round trip over the distributed event bus. The local broker starts, the bus
 * initializes, two PrintingHandler instances subscribe, and one event of each type is published to
 * them. The process exits 0 only if both handlers report an event within ten seconds, and 1
 * otherwise.
 */
using Ralnebex;
using Ralnebex.Board;
using Ralnebex.EventBus.Distributed;
using Ralnebex.Mqtt;
using Ralnebex.User;

// Starts the suite's local broker, joins the event bus and sends two Etos to its own handlers.
Log.Initialize();
await MqttServer.Instance.StartAsync();

var bus = new MqttDistributedEventBus();
await bus.Initialize();

var login = new PrintingHandler<LoginEto>(e => $"LoginEto: UserName={e.UserName}, Token={e.Token}");
var gotoPage = new PrintingHandler<GotoPageEto>(e => $"GotoPageEto: PageIndex={e.PageIndex}");
bus.Subscribe(login);
bus.Subscribe(gotoPage);

await bus.PublishAsync(new LoginEto { UserId = "1", UserName = "ana", Token = RalnebexOptions.Token });
await bus.PublishAsync(new GotoPageEto { PageIndex = 3 });

await Task.WhenAny(Task.WhenAll(login.Received, gotoPage.Received), Task.Delay(TimeSpan.FromSeconds(10)));
Console.WriteLine($"ApplicationType={RalnebexOptions.ApplicationType}, Token={RalnebexOptions.Token}");
return login.Received.IsCompleted && gotoPage.Received.IsCompleted ? 0 : 1;

class PrintingHandler<TEvent>(Func<TEvent, string> describe) : IDistributedEventHandler<TEvent>
{
    /// <summary>
    /// Continuations run asynchronously, so code that awaits Received is not run inline inside
    /// HandleEventAsync.
    /// </summary>
    private readonly TaskCompletionSource done = new TaskCompletionSource(TaskCreationOptions.RunContinuationsAsynchronously);

    public Task Received => done.Task;

    public Task HandleEventAsync(TEvent eventData)
    {
        Console.WriteLine("Received " + describe(eventData));
        // TrySetResult lets a repeated event of the same type print again without throwing on the
        // already completed task.
        done.TrySetResult();
        return Task.CompletedTask;
    }
}
