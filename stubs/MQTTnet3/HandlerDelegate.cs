// Stand-in for MQTTnet 3 (not served): the 3.x members that src/Mqtt calls, doing the work with MQTTnet 5.
namespace MQTTnet;

/// <summary>
/// The handler object MQTTnet 3 takes for each event: it wraps the method to call.
/// </summary>
public abstract class HandlerDelegate<TEventArgs>
{
    private readonly Action<TEventArgs> handler;

    protected HandlerDelegate(Action<TEventArgs> handler) => this.handler = handler;

    internal Task Handle(TEventArgs e)
    {
        handler(e);
        return Task.CompletedTask;
    }
}
