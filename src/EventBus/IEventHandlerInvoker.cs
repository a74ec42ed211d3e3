/*
 * Internal contract that runs a handler on untyped event data and its Type.
 */
using System;
using System.Threading.Tasks;

namespace Ralnebex.EventBus
{
	internal interface IEventHandlerInvoker
	{
		Task InvokeAsync(IEventHandler eventHandler, object eventData, Type eventType);
	}
}
