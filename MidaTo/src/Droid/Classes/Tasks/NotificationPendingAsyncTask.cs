/*
 * Sends a notification id to PushService.GetNotificationPending on a background thread.
 * FirebaseMsgService starts it after it shows a notification.
 */
using Android.Content;
using Android.OS;
using MidaTo.Services;
using System;

namespace MidaTo.Droid.Classes.Tasks
{
    public class NotificationPendingAsyncTask : AsyncTask<string, Java.Lang.Void, bool>
    {
        private WeakReference<Context> weakContext;

        public NotificationPendingAsyncTask(Context context)
        {
            weakContext = new WeakReference<Context>(context);
        }

        /// <summary>
        /// Only the first execute argument is used. Any exception, including a missing argument, is
        /// swallowed and turned into false, which nothing reads because OnPostExecute is not
        /// overridden.
        /// </summary>
        protected override bool RunInBackground(params string[] @params)
        {
            try
            {
                Context context;
                weakContext.TryGetTarget(out context);

                PushService pushService = new PushService();
                pushService.GetNotificationPending(@params[0]);

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

    }
}
