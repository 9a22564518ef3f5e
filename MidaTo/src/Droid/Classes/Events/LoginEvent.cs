/*
 * Message-bus event for LoginAsyncTask results. On failure it carries a null token and the
 * exception message; on success it carries the stored token and an empty error. Either way it
 * carries the fingerprint flag.
 */
using DSoft.Messaging;
using MidaTo.Models.ViewModels;
using static MidaTo.Droid.Classes.Utils.Constants;

namespace MidaTo.Droid.Classes.Events
{
    public class LoginEvent : MessageBusEvent
    {
        public LoginEvent(TokenViewModel token, string erro, bool fingerprint)
        {
            this.token = token;
            this.erro = erro;
            this.fingerprint = fingerprint;
        }

        /// <summary>
        /// Copied from the task's constructor argument, so subscribers can tell a
        /// fingerprint-started login from a typed one.
        /// </summary>
        public bool fingerprint { get; set; }

        public TokenViewModel token;

        public string erro;

        public override string EventId
        {
            get { return LOGIN_EVENT; }
        }
    }
}
