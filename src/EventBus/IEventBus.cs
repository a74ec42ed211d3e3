/*
 * Core publish/subscribe contract: publish an event object, and add or remove handlers per event
 * type.
 */
using System.Threading.Tasks;

namespace Ralnebex.EventBus
{
	public interface IEventBus
	{
		Task PublishAsync<TEvent>(TEvent eventData) where TEvent : class;

		void Subscribe<TEvent>(IEventHandler handler);

		void Unsubscribe<TEvent>(IEventHandler handler);
	}
}
