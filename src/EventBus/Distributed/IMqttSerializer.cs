/*
 * Turns event objects into byte payloads and back, reporting the resolved type through an out
 * parameter.
 */
using System;

namespace Ralnebex.EventBus.Distributed
{
    /// <summary>
    /// 序列化接口
    /// </summary>
    public interface IMqttSerializer
	{
		byte[] Serialize(object obj);

		object Deserialize(byte[] value, out Type type);
	}
}
