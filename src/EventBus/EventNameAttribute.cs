/*
 * Supplies the string used as an event's MQTT topic: the name from an IEventNameProvider attribute
 * on the type if there is one, otherwise the type's full name.
 */
using System;
using System.Linq;
using Ralnebex.EventBus.Distributed;

namespace Ralnebex.EventBus
{
    /// <summary>
    /// A simple string attribute to named Events.
    /// </summary>
    [System.AttributeUsage(AttributeTargets.Class)]
    public class EventNameAttribute : System.Attribute, IEventNameProvider
    {
        /// <summary>
        /// Unique name of the event.
        /// </summary>
        public virtual string Name { get; }

        public EventNameAttribute(string name)
        {
            // A whitespace-only name also throws ArgumentNullException, so Name is never blank.
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentNullException(nameof(name));
            }

            Name = name;
        }

        public static string GetNameOrDefault<TEvent>()
        {
            return GetNameOrDefault(typeof(TEvent));
        }

        public static string GetNameOrDefault(Type eventType)
        {
            if (eventType == null)
            {
                throw new ArgumentNullException(nameof(eventType));
            }

            // Inherited attributes count, and the first IEventNameProvider found wins. A provider
            // returning null also falls back. Example: an untagged App.FooEto gives "App.FooEto".
            return eventType
                .GetCustomAttributes(true)
                .OfType<IEventNameProvider>()
                .FirstOrDefault()?.GetName(eventType) ?? eventType.FullName;
        }

        public string GetName(Type eventType)
        {
            return Name;
        }
    }
}
