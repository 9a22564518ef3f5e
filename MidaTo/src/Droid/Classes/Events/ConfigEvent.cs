/*
 * Message-bus event that hands config results to subscribers. ConfigAsyncTask posts it with null
 * settings and the exception message on failure, or the saved Settings and an empty error on
 * success.
 */
using DSoft.Messaging;
using MidaTo.Models;
using static MidaTo.Droid.Classes.Utils.Constants;

namespace MidaTo.Droid.Classes.Events
{
    public class ConfigEvent : MessageBusEvent
    {
        public ConfigEvent(Settings settings, string erro)
        {
            this.settings = settings;
            this.erro = erro;
        }

        public Settings settings;

        public string erro;

        public override string EventId
        {
            get { return CONFIG_EVENT; }
        }
    }
}
