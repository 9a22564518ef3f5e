/*
 * Loads configuration off the UI thread and reports the outcome on MessageBus as a ConfigEvent.
 * RunInBackground fetches Settings through ConfigService, stores them with
 * LoginData.InsertSettings, and returns what that call returns. Exceptions are posted as an error
 * event straight from the background thread.
 */
using Android.Content;
using Android.OS;
using DSoft.Messaging;
using MidaTo.Data;
using MidaTo.Droid.Classes.Events;
using MidaTo.Models;
using MidaTo.Models.ViewModels;
using MidaTo.Services;
using System;

namespace MidaTo.Droid.Classes.Tasks
{
    public class ConfigAsyncTask : AsyncTask<string, Java.Lang.Void, Settings>
    {
        /// <summary>
        /// The context is held weakly so a pending task does not keep an activity alive.
        /// </summary>
        private WeakReference<Context> weakContext;

        public ConfigAsyncTask(Context context)
        {
            weakContext = new WeakReference<Context>(context);
        }

        protected override Settings RunInBackground(params string[] @params)
        {
            try
            {
                Context context;
                // If the context was collected, TryGetTarget leaves it null, and that null is
                // passed to GetConfig as is.
                weakContext.TryGetTarget(out context);

                var configService = new ConfigService();
                Settings settings = configService.GetConfig(context);

                var loginData = new LoginData();
                return loginData.InsertSettings(settings);
            }
            catch (Exception ex)
            {
                // Returning null after posting the error stops OnPostExecute from posting a second
                // event.
                MessageBus.Default.Post(new ConfigEvent(null, ex.Message) { Sender = this});
                return null;
            }
        }

        protected override void OnPostExecute(Java.Lang.Object result)
        {
            base.OnPostExecute(result);
        }

        /// <summary>
        /// Posts success on the UI thread only for a non-null result. If InsertSettings returns
        /// null, no event is posted at all.
        /// </summary>
        protected override void OnPostExecute(Settings result)
        {
            if (result != null)
                MessageBus.Default.Post(new ConfigEvent(result, "") { Sender = this });
        }
    }
}
