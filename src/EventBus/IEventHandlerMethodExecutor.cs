/*
 * Exposes a delegate that runs a handler against an untyped parameter and returns a Task.
 */
using System.Threading.Tasks;

namespace Ralnebex.EventBus
{
	public delegate Task EventHandlerMethodExecutorAsync(IEventHandler target, object parameter);

	public interface IEventHandlerMethodExecutor
	{
		EventHandlerMethodExecutorAsync ExecutorAsync { get; }
	}
}
