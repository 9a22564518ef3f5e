/*
 * Message-bus event that carries the dashboard text from DashboardAsyncTask. On failure the
 * dashboard is null and erro holds the exception message; on success erro is empty.
 */
using DSoft.Messaging;
using static MidaTo.Droid.Classes.Utils.Constants;

namespace MidaTo.Droid.Classes.Events
{
    public class DashboardEvent : MessageBusEvent
    {
        public DashboardEvent(string dashboard, string erro)
        {
            this.dashboard = dashboard;
            this.erro = erro;
        }

        public string dashboard;

        public string erro;

        public override string EventId
        {
            get { return DASHBOARD_EVENT; }
        }
    }
}
