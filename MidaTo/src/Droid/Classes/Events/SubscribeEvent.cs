/*
 * Message-bus event for SubscribeAsyncTask results. It carries subscribed true with an empty error
 * on success, or false with the exception message on failure.
 */
using DSoft.Messaging;
using static MidaTo.Droid.Classes.Utils.Constants;

namespace MidaTo.Droid.Classes.Events
{
    public class SubscribeEvent : MessageBusEvent
    {
        public SubscribeEvent(bool subscribed, string erro)
        {
            this.erro = erro;
            this.subscribed = subscribed;
        }

        public bool subscribed { get; set; }
        public string erro;

        public override string EventId
        {
            get { return SUBSCRIBE_EVENT; }
        }
    }
}
