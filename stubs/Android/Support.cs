// Stand-in of the Android support libraries (Android.Support.V4, V7 and Design): notifications,
// permissions, fingerprint hardware, AppCompat's activity, toolbar and switch, and Snackbar,
// over the Device.
using System;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Stubs;

namespace Android.Support.V4.App
{
    public static class ActivityCompat
    {
        /// <summary>
        /// The device asks the user, unless all are granted already; the answer comes through the
        /// activity's OnRequestPermissionsResult.
        /// </summary>
        public static void RequestPermissions(Activity activity, string[] permissions, int requestCode)
        {
            Device.Current.RequestPermissions(activity, permissions, requestCode);
        }
    }

    public class Fragment : Java.Lang.Object
    {
        public Context Context { get; internal set; }

        public string GetString(int resId)
        {
            return Context.GetString(resId);
        }
    }

    public class NotificationCompat
    {
        public class Style : Java.Lang.Object
        {
        }

        public class BigTextStyle : Style
        {
            /// <summary>
            /// The text is dropped, where Android's big text style shows it in the expanded
            /// notification.
            /// </summary>
            public BigTextStyle BigText(string cs)
            {
                return this;
            }
        }

        public class Builder : Java.Lang.Object
        {
            readonly Notification notification = new Notification();

            public Builder(Context context, string channelId)
            {
                notification.ChannelId = channelId;
            }

            /// <summary>
            /// These setters keep nothing, so icons, defaults, sound, timestamp, group and style
            /// never reach the Notification, unlike Android's builder.
            /// </summary>
            public Builder SetSmallIcon(int icon) => this;
            public Builder SetLargeIcon(Bitmap icon) => this;
            public Builder SetDefaults(int defaults) => this;
            public Builder SetSound(Android.Net.Uri sound) => this;
            public Builder SetShowWhen(bool show) => this;
            public Builder SetGroup(string groupKey) => this;
            public Builder SetStyle(Style style) => this;
            public Builder SetWhen(long when) => this;

            public Builder SetContentTitle(string title)
            {
                notification.ContentTitle = title;
                return this;
            }

            public Builder SetContentText(string text)
            {
                notification.ContentText = text;
                return this;
            }

            public Builder SetAutoCancel(bool autoCancel)
            {
                notification.AutoCancel = autoCancel;
                return this;
            }

            public Builder SetContentIntent(PendingIntent intent)
            {
                notification.ContentIntent = intent;
                return this;
            }

            public Notification Build()
            {
                return notification;
            }
        }
    }

    public class NotificationManagerCompat : Java.Lang.Object
    {
        public static NotificationManagerCompat From(Context context)
        {
            return new NotificationManagerCompat();
        }

        /// <summary>
        /// Shows the notification; one with the same id replaces it.
        /// </summary>
        public void Notify(int id, Notification notification)
        {
            Device.Current.Notify(id, notification);
        }
    }

    public class TaskStackBuilder : Java.Lang.Object
    {
        Intent intent;

        public static TaskStackBuilder Create(Context context)
        {
            return new TaskStackBuilder();
        }

        /// <summary>
        /// Only the last intent is kept, not a back stack as in Android.
        /// </summary>
        public TaskStackBuilder AddNextIntent(Intent nextIntent)
        {
            intent = nextIntent;
            return this;
        }

        /// <summary>
        /// The request code and flags are ignored here.
        /// </summary>
        public PendingIntent GetPendingIntent(int requestCode, int flags)
        {
            return new PendingIntent(intent);
        }
    }
}

namespace Android.Support.V4.Content
{
    public static class ContextCompat
    {
        public static int CheckSelfPermission(Context context, string permission)
        {
            return (int)(Device.Current.Grants.Contains(permission) ? Android.Content.PM.Permission.Granted : Android.Content.PM.Permission.Denied);
        }

        public static int GetColor(Context context, int id)
        {
            return Device.Current.Resources.GetColor(id);
        }
    }
}

namespace Android.Support.V4.Hardware.Fingerprint
{
    public class FingerprintManagerCompat : Java.Lang.Object
    {
        public static FingerprintManagerCompat From(Context context)
        {
            return new FingerprintManagerCompat();
        }

        public bool IsHardwareDetected => Device.Current.FingerprintSensor;
        public bool HasEnrolledFingerprints => Device.Current.FingerprintEnrolled;
    }
}

namespace Android.Support.V7.App
{
    public class AppCompatActivity : Activity
    {
        public void SetSupportActionBar(Android.Support.V7.Widget.Toolbar toolbar)
        {
            SupportToolbar = toolbar;
        }
    }
}

namespace Android.Support.V7.Widget
{
    public class SwitchCompat : Android.Widget.CompoundButton
    {
    }

    public class Toolbar : ViewGroup
    {
        public string Title { get; set; }
    }

    public class RecyclerView : ViewGroup
    {
        readonly Adapter adapter = new Adapter();

        /// <summary>
        /// Always gives this stub's own empty adapter, where Android gives null until an adapter is
        /// set.
        /// </summary>
        public Adapter GetAdapter()
        {
            return adapter;
        }

        public class Adapter : Java.Lang.Object
        {
            public void NotifyDataSetChanged()
            {
            }
        }
    }
}

namespace Android.Support.Design.Widget
{
    public class Snackbar : Java.Lang.Object
    {
        public const int LengthLong = 0;

        readonly View view;
        Action<View> action;

        Snackbar(View view, string text)
        {
            this.view = view;
            Text = text;
        }

        public string Text { get; }
        public string ActionText { get; private set; }

        /// <summary>
        /// The duration is ignored.
        /// </summary>
        public static Snackbar Make(View view, string text, int duration)
        {
            return new Snackbar(view, text);
        }

        public static Snackbar Make(View view, int resId, int duration)
        {
            return new Snackbar(view, view.Context.GetString(resId));
        }

        public Snackbar SetAction(int resId, Action<View> listener)
        {
            ActionText = view.Context.GetString(resId);
            action = listener;
            return this;
        }

        /// <summary>
        /// The colour is ignored.
        /// </summary>
        public Snackbar SetActionTextColor(int color)
        {
            return this;
        }

        public void Show()
        {
            Device.Current.Show(this);
        }

        internal void Press()
        {
            action?.Invoke(view);
        }
    }
}
