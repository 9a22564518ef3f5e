/*
 * Authenticates off the UI thread and reports through LoginEvent. RunInBackground calls
 * UserService.GetAuthenticate with the first two execute arguments, saves the token with
 * LoginData.InsertToken, and returns what that call returns. Errors are posted right away from the
 * background thread. Success is posted from OnPostExecute on the UI thread. Both carry the
 * fingerprint flag given at construction.
 */
using Android.Content;
using Android.OS;
using DSoft.Messaging;
using MidaTo.Data;
using MidaTo.Droid.Classes.Events;
using MidaTo.Models.ViewModels;
using MidaTo.Services;
using System;

namespace MidaTo.Droid.Classes.Tasks
{
    public class LoginAsyncTask : AsyncTask<string, Java.Lang.Void, TokenViewModel>
    {
        private WeakReference<Context> weakContext;
        private readonly bool isFromFingerprint;

        /// <summary>
        /// fromFingerprint defaults to false and is only echoed back in each LoginEvent.
        /// </summary>
        public LoginAsyncTask(Context context, bool fromFingerprint = false)
        {
            weakContext = new WeakReference<Context>(context);
            isFromFingerprint = fromFingerprint;
        }

        protected override TokenViewModel RunInBackground(params string[] @params)
        {
            try
            {
                Context context;
                weakContext.TryGetTarget(out context);

                var userService = new UserService();
                // Execute must receive at least two strings; with fewer, the index throws and is
                // reported as a login error.
                TokenViewModel token = userService.GetAuthenticate(@params[0], @params[1]);

                var loginData = new LoginData();
                return loginData.InsertToken(token);
            }
            catch (Exception ex)
            {
                // Returning null after this post keeps OnPostExecute from sending a success event
                // too.
                MessageBus.Default.Post(new LoginEvent(null, ex.Message, isFromFingerprint) { Sender = this });
                return null;
            }
        }

        protected override void OnPostExecute(Java.Lang.Object result)
        {
            base.OnPostExecute(result);
        }

        /// <summary>
        /// If InsertToken returns null, subscribers hear nothing, neither success nor error.
        /// </summary>
        protected override void OnPostExecute(TokenViewModel result)
        {
            if (result != null)
                MessageBus.Default.Post(new LoginEvent(result,"", isFromFingerprint) { Sender = this });
        }
    }
}
