/*
 * Converts objects to UTF-8 JSON and back. The shared settings omit null properties and, through
 * TypeNameHandling.All, write a $type name for each object. Deserialize reads the root $type and
 * converts the payload only when that type resolves and derives from EtoBase; otherwise both the
 * result and the type are null.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Text;

namespace Ralnebex.EventBus.Distributed
{
	public class Utf8JsonMqttSerializer : IMqttSerializer
	{
		private static readonly JsonSerializerSettings settings;

		static Utf8JsonMqttSerializer()
		{
			settings = new JsonSerializerSettings()
			{
				NullValueHandling = NullValueHandling.Ignore,
				TypeNameHandling = TypeNameHandling.All
			};
		}

		public byte[] Serialize(object obj)
		{
			var json = JsonConvert.SerializeObject(obj, settings);
			return  Encoding.UTF8.GetBytes(json);
		}

		public object Deserialize(byte[] value, out Type type)
		{
			var data = JsonConvert.DeserializeObject<JObject>(Encoding.UTF8.GetString(value), settings);
			// A JSON null literal parses to null and ends here.
			if (data == null)
			{
				type = null;
				return null;
			}
			var eventTypeName = data["$type"]?.ToString();
			var eventType = eventTypeName == null ? null : Type.GetType(eventTypeName);
			if (eventType == null || !typeof(EtoBase).IsAssignableFrom(eventType))
			{
				type = null;
				return null;
			}
			type = eventType;
			return data.ToObject(type);
		}
	}
}
