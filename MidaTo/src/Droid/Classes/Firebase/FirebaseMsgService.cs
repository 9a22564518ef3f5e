/*
 * Turns each incoming Firebase data message into a local notification and then reports that
 * notification id through a background task. The payload's "title" fills both the short text and
 * the expanded big-text style. The payload's "notificationId" does three jobs: it is the
 * PendingIntent request code, the id passed to Notify, and the argument for
 * NotificationPendingAsyncTask. Tapping the notification opens SplashActivity in a new, cleared
 * task.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Media;
using Android.Support.V4.App;
using Android.Util;
using DSoft.Messaging;
using Firebase.Messaging;
using MidaTo.Droid.Classes.Tasks;
using System;

namespace MidaTo.Droid.Classes.Firebase
{
    [IntentFilter(new[] { "com.google.firebase.MESSAGING_EVENT" })]
    [Service]

    public class FirebaseMsgService : FirebaseMessagingService
    {
        private const string TAG = "FirebaseMsgService";
        Android.Support.V4.App.NotificationCompat.Builder notificationBuilder;
        MessageBusEventHandler pushHandler;


        public override void OnMessageReceived(RemoteMessage message)
        {
            // The code expects the payload to hold "title" and "notificationId", and the id must
            // be an integer string, or Int32.Parse throws before anything is shown.
            var data = message.Data;
            // The builder targets the "midato_channel" channel id and the "notificacoes" group,
            // and it is dismissed automatically when tapped.
            notificationBuilder = new NotificationCompat.Builder(this, "midato_channel")
                        .SetSmallIcon(Resource.Drawable.notify_logo)
                        .SetLargeIcon(BitmapFactory.DecodeResource(Resources, Resource.Mipmap.solrito128))
                        .SetContentTitle(GetString(Resource.String.app_name))
                        .SetContentText(data["title"])
                        .SetDefaults((int)NotificationDefaults.All)
                        .SetSound(RingtoneManager.GetDefaultUri(RingtoneType.Notification))
                        .SetAutoCancel(true)
                        .SetShowWhen(true)
                        .SetGroup("notificacoes")
                        .SetStyle(new NotificationCompat.BigTextStyle().BigText(data["title"]))
                        .SetWhen(Java.Lang.JavaSystem.CurrentTimeMillis());

            Intent splashIntent = new Intent(this, typeof(Activities.SplashActivity));
            splashIntent.SetFlags(ActivityFlags.NewTask | ActivityFlags.ClearTop);

            // The notification id is used as the request code, so each id gets its own
            // PendingIntent. UpdateCurrent refreshes an existing one that shares the id.
            PendingIntent backIntent = Android.Support.V4.App.TaskStackBuilder.Create(this)
                .AddNextIntent(splashIntent)
                .GetPendingIntent(Int32.Parse(data["notificationId"]), (int)PendingIntentFlags.UpdateCurrent);

            notificationBuilder.SetContentIntent(backIntent);

            NotificationManagerCompat notificationManager = NotificationManagerCompat.From(this);
            // Notifying again with the same id, for example a second push whose notificationId is
            // 42, replaces the notification already shown instead of adding a new one.
            notificationManager.Notify(Int32.Parse(data["notificationId"]), notificationBuilder.Build());

            // The id string is passed on as received, before parsing, to
            // PushService.GetNotificationPending, which runs on a background thread.
            NotificationPendingAsyncTask notificationPendingAsyncTask = new NotificationPendingAsyncTask(this.BaseContext);
            notificationPendingAsyncTask.Execute(data["notificationId"]);
        }
    }
}
