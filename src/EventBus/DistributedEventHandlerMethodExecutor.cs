/*
 * Binds TEvent so that code holding only an object and a Type can call the typed HandleEventAsync.
 * A target or parameter of the wrong type fails the casts with InvalidCastException.
 */
using System;
using System.Collections.Concurrent;
using System.Threading.Tasks;

namespace Ralnebex.EventBus
{
    public class DistributedEventHandlerMethodExecutor<TEvent> : IEventHandlerMethodExecutor
        where TEvent : class
    {
        public EventHandlerMethodExecutorAsync ExecutorAsync =>
            async (target, parameter) =>
                await ((Distributed.IDistributedEventHandler<TEvent>) target).HandleEventAsync((TEvent) parameter);

        public async Task ExecuteAsync(IEventHandler target, TEvent parameters)
        {
            await ExecutorAsync(target, parameters);
        }
    }
}
