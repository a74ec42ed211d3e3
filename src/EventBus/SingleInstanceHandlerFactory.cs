/*
 * Wraps one handler instance and returns that same reference on every call, which is what
 * Unsubscribe compares against.
 */
namespace Ralnebex.EventBus
{
    public class SingleInstanceHandlerFactory : IEventHandlerFactory
    {
        public IEventHandler HandlerInstance { get; }

        public SingleInstanceHandlerFactory(IEventHandler handler)
        {
            HandlerInstance = handler;
        }

        public IEventHandler GetHandler()
        {
            return HandlerInstance;
        }
    }
}
