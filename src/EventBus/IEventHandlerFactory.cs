/*
 * Supplies an IEventHandler instance on request through GetHandler.
 */
namespace Ralnebex.EventBus
{
	public interface IEventHandlerFactory
	{
		IEventHandler GetHandler();
	}
}
