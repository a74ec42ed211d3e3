/*
 * Carries events between processes over MQTT. Each event type maps to a topic named through
 * EventNameAttribute. Outgoing events are serialized and published through the shared MqttClient,
 * and incoming payloads are deserialized and passed to the handlers registered for the resulting
 * type. Initialize must run first, because it creates the serializer, invoker and handler table
 * that every other method uses. It also hooks MessageReceived before starting the client, so
 * messages arriving once connected reach OnMessageReceived. Handlers are kept in one list per
 * event type, and each list is guarded by locking on the list itself.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading.Tasks;
using Ralnebex.Mqtt;

namespace Ralnebex.EventBus.Distributed
{
    public class MqttDistributedEventBus : IDistributedEventBus
    {
        private IMqttSerializer mqttSerializer;
        private IEventHandlerInvoker eventHandlerInvoker;

        private ConcurrentDictionary<Type, List<IEventHandlerFactory>> handlerFactories;

        public async Task Initialize()
        {
            mqttSerializer = new Utf8JsonMqttSerializer();
            eventHandlerInvoker = new EventHandlerInvoker();
            handlerFactories = new ConcurrentDictionary<Type, List<IEventHandlerFactory>>();

            Mqtt.MqttClient.Instance.MessageReceived += OnMessageReceived;
            await Mqtt.MqttClient.Instance.StartAsync();
        }

        public async Task PublishAsync<TEvent>(TEvent eventData) where TEvent : class
        {
            var eventName = EventNameAttribute.GetNameOrDefault(typeof(TEvent));
            var payload = mqttSerializer.Serialize(eventData);
            // Only EtoBase events can ask the broker to keep the message for later subscribers;
            // any other type is sent unretained.
            var retain = (eventData as EtoBase)?.Retain ?? false;
            await Mqtt.MqttClient.Instance.PublishAsync(eventName, payload, retain);
        }

        public void Subscribe<TEvent>(IDistributedEventHandler<TEvent> handler)
            where TEvent : class
            => Subscribe<TEvent>((IEventHandler)handler);

        public void Subscribe<TEvent>(IEventHandler handler)
        {
            var eventType = typeof(TEvent);
            var factory = new SingleInstanceHandlerFactory(handler);
            // Only the first subscription for a type subscribes the MQTT topic, and later ones
            // just join the list. For example, two handlers for one type give one topic
            // subscription and a list of two.
            if (handlerFactories.TryGetValue(eventType, out var factories))
            {
                lock (factories) factories.Add(factory);
            }
            else if (!handlerFactories.TryAdd(eventType,
                    new List<IEventHandlerFactory> {factory}))
            {
                // Another Subscribe added the type's list first: join it.
                Subscribe<TEvent>(handler);
            }
            else
            {
                Mqtt.MqttClient.Instance.SubscribeAsync(EventNameAttribute.GetNameOrDefault(eventType));
            }
        }

        public void Unsubscribe<TEvent>(IEventHandler handler)
        {
            if (handlerFactories.TryGetValue(typeof(TEvent), out var factories))
            {
                // Removal compares handler references, so every registration of that same instance
                // goes. The list and the topic subscription remain, even when the list is empty.
                lock (factories) factories.RemoveAll(factory => factory.GetHandler() == handler);
            }
        }

        private async Task OnMessageReceived(MqttMessageEventArgs e)
        {
            // The event type comes from the payload alone, not from e.Topic. A null result,
            // whatever its cause, drops the message.
            var eventData = mqttSerializer.Deserialize(e.Payload, out var eventType);
            if (eventData == null)
            {
                return;
            }

            if (handlerFactories.TryGetValue(eventType, out var factories))
            {
                // Handlers run one after another, over a copy that Subscribe and Unsubscribe leave
                // alone; a throwing handler stops the rest for that message.
                IEventHandlerFactory[] copy;
                lock (factories) copy = factories.ToArray();
                foreach (var factory in copy)
                {
                    await eventHandlerInvoker.InvokeAsync(factory.GetHandler(), eventData, eventType);
                }
            }
        }
    }
}
