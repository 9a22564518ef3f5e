/*
 * Calls PushService.GetSubscribe off the UI thread and reports the outcome as a SubscribeEvent. A
 * failure posts false with the exception message from the background thread. Success posts true
 * with an empty error from OnPostExecute. Execute arguments are ignored.
 */
using Android.Content;
using Android.OS;
using DSoft.Messaging;
using MidaTo.Droid.Classes.Events;
using MidaTo.Services;
using System;

namespace MidaTo.Droid.Classes.Tasks
{
    public class SubscribeAsyncTask : AsyncTask<string, Java.Lang.Void, bool>
    {
        private WeakReference<Context> weakContext;

        public SubscribeAsyncTask(Context context)
        {
            weakContext = new WeakReference<Context>(context);
        }

        protected override bool RunInBackground(params string[] @params)
        {
            try
            {
                Context context;
                weakContext.TryGetTarget(out context);

                PushService pushService = new PushService();
                pushService.GetSubscribe();

                return true;
            }
            catch (Exception ex)
            {
                // The false return makes OnPostExecute skip posting, so each run produces exactly
                // one event.
                MessageBus.Default.Post(new SubscribeEvent(false, ex.Message) { Sender = this });
                return false;
            }
        }

        protected override void OnPostExecute(Java.Lang.Object result)
        {
            base.OnPostExecute(result);
        }

        /// <summary>
        /// Runs on the UI thread, so success subscribers are called there, while failure
        /// subscribers are called on the worker thread.
        /// </summary>
        protected override void OnPostExecute(bool result)
        {
            if (result)
                MessageBus.Default.Post(new SubscribeEvent(true, "") { Sender = this });
        }

    }
}
