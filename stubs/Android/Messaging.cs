// Replacement of DSoft.Messaging (not served here): a message bus whose Post calls the handlers
// registered for the event's id, on the posting thread.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DSoft.Messaging
{
    public abstract class MessageBusEvent
    {
        public abstract string EventId { get; }
        public object Sender { get; set; }
    }

    public class MessageBusEventHandler
    {
        public string EventId { get; set; }
        public Action<object, MessageBusEvent> EventAction { get; set; }
    }

    public class MessageBus
    {
        readonly List<MessageBusEventHandler> handlers = new List<MessageBusEventHandler>();

        public static MessageBus Default { get; } = new MessageBus();

        public void Register(MessageBusEventHandler handler)
        {
            lock (handlers)
                handlers.Add(handler);
        }

        public void DeRegister(MessageBusEventHandler handler)
        {
            lock (handlers)
                handlers.Remove(handler);
        }

        public void Post(MessageBusEvent evnt)
        {
            MessageBusEventHandler[] now;
            lock (handlers)
                now = handlers.Where(h => h.EventId == evnt.EventId).ToArray();
            foreach (var handler in now)
                handler.EventAction(evnt.Sender, evnt);
        }
    }
}
