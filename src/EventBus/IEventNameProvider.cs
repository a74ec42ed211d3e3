/*
 * Maps an event Type to a string name through GetName.
 */
using System;

namespace Ralnebex.EventBus
{
	public interface IEventNameProvider
	{
		string GetName(Type eventType);
	}
}
