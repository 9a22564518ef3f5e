/*
 * Message-bus event for UnsubscribeAsyncTask results. It carries unsubscribed true with an empty
 * error on success, or false with the exception message when the service call throws.
 */
using DSoft.Messaging;
using static MidaTo.Droid.Classes.Utils.Constants;

namespace MidaTo.Droid.Classes.Events
{
    public class UnsubscribeEvent : MessageBusEvent
    {
        public UnsubscribeEvent(bool unsubscribed, string erro)
        {
            this.erro = erro;
            this.unsubscribed = unsubscribed;
        }

        public bool unsubscribed { get; set; }
        public string erro;

        public override string EventId
        {
            get { return UNSUBSCRIBE_EVENT; }
        }
    }
}
