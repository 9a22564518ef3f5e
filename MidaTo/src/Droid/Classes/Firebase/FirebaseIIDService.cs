/*
 * Android service that the intent filter wakes when the Firebase instance-ID token is refreshed.
 * It reads the current token from FirebaseInstanceId, logs it at debug level and passes it to
 * SendRegistrationToServer.
 */
using Android.App;
using Android.Util;
using Firebase.Iid;

namespace MidaTo.Droid.Classes.Firebase
{
    [Service, IntentFilter(new[] { "com.google.firebase.INSTANCE_ID_EVENT" })]

    public class FirebaseIIDService : FirebaseInstanceIdService
    {
        private const string TAG = "FirebaseIIDService";

        public override void OnTokenRefresh()
        {
            string token = FirebaseInstanceId.Instance.Token;
            Log.Debug(TAG, "Refreshed token: " + token);
            SendRegistrationToServer(token);
        }

        void SendRegistrationToServer(string token)
        {
        }
    }
}
