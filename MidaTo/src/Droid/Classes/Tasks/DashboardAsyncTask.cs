/*
 * Fetches the dashboard string through DashboardService off the UI thread and announces it as a
 * DashboardEvent. A thrown exception is posted at once from the background thread with a null
 * dashboard. A non-null result is posted from OnPostExecute with an empty error.
 */
using Android.Content;
using Android.OS;
using DSoft.Messaging;
using MidaTo.Droid.Classes.Events;
using MidaTo.Services;
using System;

namespace MidaTo.Droid.Classes.Tasks
{
    public class DashboardAsyncTask : AsyncTask<string, Java.Lang.Void, string>
    {
        private WeakReference<Context> weakContext;

        public DashboardAsyncTask(Context context)
        {
            weakContext = new WeakReference<Context>(context);
        }

        protected override string RunInBackground(params string[] @params)
        {
            try
            {
                Context context;
                // The resolved context is not passed on, since GetDashboard takes no arguments.
                weakContext.TryGetTarget(out context);

                var dashboardService = new DashboardService();
                return dashboardService.GetDashboard();
            }
            catch (Exception ex)
            {
                MessageBus.Default.Post(new DashboardEvent(null, ex.Message) { Sender = this });
                // Null is the failure signal, so OnPostExecute sends nothing more after this error
                // event.
                return null;
            }
        }

        protected override void OnPostExecute(Java.Lang.Object result)
        {
            base.OnPostExecute(result);
        }

        /// <summary>
        /// A null string from GetDashboard itself also yields no event, because it cannot be told
        /// apart from the failure path.
        /// </summary>
        protected override void OnPostExecute(string result)
        {
            if (result != null)
                MessageBus.Default.Post(new DashboardEvent(result, "") { Sender = this });
        }
    }
}
