/*
 * Extends IEventBus with typed distributed-handler subscription and an asynchronous Initialize
 * step.
 */
using System.Threading.Tasks;

namespace Ralnebex.EventBus.Distributed
{
	public interface IDistributedEventBus : IEventBus
	{
		void Subscribe<TEvent>(IDistributedEventHandler<TEvent> handler) where TEvent : class;

		Task Initialize();
	}
}
