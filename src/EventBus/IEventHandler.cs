namespace Ralnebex.EventBus
{
	/// <summary>
	/// Marker of every event handler that the bus registers and invokes.
	/// </summary>
	public interface IEventHandler
	{
	}
}
