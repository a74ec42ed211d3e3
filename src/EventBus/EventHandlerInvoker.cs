/*
 * Calls a handler with untyped event data. It builds, through reflection, a
 * DistributedEventHandlerMethodExecutor closed over the event type and caches it for each pair of
 * handler type and event type.
 */
using System;
using System.Collections.Concurrent;
using System.Threading.Tasks;

namespace Ralnebex.EventBus
{
    /// <summary>
    /// 调前处理程序
    /// </summary>
    internal class EventHandlerInvoker : IEventHandlerInvoker
    {
        private readonly ConcurrentDictionary<string, IEventHandlerMethodExecutor> _cache;

        public EventHandlerInvoker()
        {
            _cache = new ConcurrentDictionary<string, IEventHandlerMethodExecutor>();
        }

        public async Task InvokeAsync(IEventHandler eventHandler, object eventData, Type eventType)
        {
            // Example key: "App.FooHandler-App.FooEto". Under contention the factory may run
            // twice, but only one executor is kept.
            var cacheItem = _cache.GetOrAdd($"{eventHandler.GetType().FullName}-{eventType.FullName}",
                _ => (IEventHandlerMethodExecutor) Activator.CreateInstance(
                    typeof(DistributedEventHandlerMethodExecutor<>).MakeGenericType(eventType)));
            await cacheItem.ExecutorAsync(eventHandler, eventData);
        }
    }
}
