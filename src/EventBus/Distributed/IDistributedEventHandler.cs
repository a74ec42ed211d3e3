/*
 * Distributed handler contract; TEvent is contravariant, so base-type handlers accept derived
 * events.
 */
using System.Threading.Tasks;

namespace Ralnebex.EventBus.Distributed
{
	public interface IDistributedEventHandler<in TEvent> : IEventHandler
	{
		Task HandleEventAsync(TEvent eventData);
	}
}
