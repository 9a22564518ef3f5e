// Stand-in of Android's application framework (Android.App, Android.Content, Android.Content.PM,
// Android.OS, Android.Net, Android.Util.Log): contexts, activities and services, intents,
// notifications, AsyncTask and the build's version, over the Device.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Stubs;

namespace Android
{
    public sealed class Manifest
    {
        public sealed class Permission
        {
            public const string UseFingerprint = "android.permission.USE_FINGERPRINT";
            public const string WriteExternalStorage = "android.permission.WRITE_EXTERNAL_STORAGE";
        }
    }
}

namespace Android.Content
{
    public abstract class Context : Java.Lang.Object
    {
        public const string NotificationService = "notification";
        public const string DownloadService = "download";

        public string PackageName => Device.Current.Resources.Package;
        public PackageManager PackageManager => new PackageManager();
        public ApplicationInfo ApplicationInfo => new ApplicationInfo();
        public Context ApplicationContext => Device.Current.Application;
        public Android.Content.Res.Resources Resources => new Android.Content.Res.Resources();
        public Java.IO.File CacheDir => new Java.IO.File(Path.Combine(Device.Current.Folder, "cache"));
        public Java.IO.File FilesDir => new Java.IO.File(Path.Combine(Device.Current.Folder, "files"));

        public string GetString(int resId)
        {
            return Device.Current.Resources.GetString(resId);
        }

        public Java.Lang.Object GetSystemService(string name)
        {
            // Only the notification and download names give a service in this stub; any other name
            // gives null, where Android returns its service for each system name it knows.
            return name == NotificationService ? Device.Current.NotificationManager : name == DownloadService ? new Android.App.DownloadManager() : null;
        }

        public virtual void StartActivity(Intent intent)
        {
            Device.Current.StartActivity(intent);
        }
    }

    public class ContextWrapper : Context
    {
        public Context BaseContext { get; private set; }

        protected virtual void AttachBaseContext(Context @base)
        {
            BaseContext = @base;
        }

        internal void Attach(Context @base)
        {
            AttachBaseContext(@base);
        }
    }

    [Flags]
    public enum ActivityFlags
    {
        ClearTop = 0x04000000,
        NewTask = 0x10000000
    }

    public enum IntentUriType
    {
        Scheme = 1,
        AndroidAppScheme = 2
    }

    public class ComponentName : Java.Lang.Object
    {
    }

    public class Intent : Java.Lang.Object
    {
        public const string ActionView = "android.intent.action.VIEW";
        public const string ActionChooser = "android.intent.action.CHOOSER";
        public const string CategoryBrowsable = "android.intent.category.BROWSABLE";

        readonly List<string> categories = new List<string>();
        Intent target;
        string title;

        public Intent()
        {
        }

        public Intent(string action)
        {
            Action = action;
        }

        public Intent(Context packageContext, System.Type type)
        {
            Activity = type;
        }

        public string Action { get; set; }
        public Android.Net.Uri Data { get; private set; }
        public string Type { get; private set; }
        public ActivityFlags Flags { get; private set; }
        public ICollection<string> Categories => categories;

        /// <summary>
        /// The activity that an explicit intent starts; null for an implicit one.
        /// </summary>
        internal System.Type Activity { get; private set; }

        public Intent SetDataAndType(Android.Net.Uri data, string type)
        {
            Data = data;
            Type = type;
            return this;
        }

        public Intent SetFlags(ActivityFlags flags)
        {
            Flags = flags;
            return this;
        }

        public Intent AddCategory(string category)
        {
            categories.Add(category);
            return this;
        }

        /// <summary>
        /// The component is ignored and the activity cleared, so the intent turns implicit here,
        /// whereas Android makes it explicit, aimed at that component.
        /// </summary>
        public Intent SetComponent(ComponentName component)
        {
            Activity = null;
            return this;
        }

        /// <summary>
        /// The selector is dropped in this stub; Android keeps it on the intent and uses it when
        /// resolving.
        /// </summary>
        public void SetSelector(Intent selector)
        {
        }

        public static Intent CreateChooser(Intent target, string title)
        {
            return new Intent(ActionChooser) { target = target, title = title };
        }

        /// <summary>
        /// A URI of any scheme is an intent to view it. An "intent:" URI carries its intent after
        /// "#Intent;", as key=value pairs ended by "end": action, category and the scheme of the
        /// data before it; without that end it is refused.
        /// </summary>
        public static Intent ParseUri(string uri, IntentUriType flags)
        {
            int fragment = uri.IndexOf("#Intent;", StringComparison.Ordinal);
            if (fragment < 0)
                return new Intent(ActionView) { Data = Android.Net.Uri.Parse(uri) };

            var intent = new Intent(ActionView);
            var pairs = uri.Substring(fragment + "#Intent;".Length).Split(';');
            int end = Array.IndexOf(pairs, "end");
            // A malformed URI throws UriFormatException here, where Android throws
            // URISyntaxException.
            if (end < 0)
                throw new UriFormatException("illegal Intent URI format: " + uri);
            string scheme = null;
            foreach (var pair in pairs.Take(end))
            {
                int equals = pair.IndexOf('=');
                if (equals < 0)
                    throw new UriFormatException("illegal Intent URI format: " + uri);
                string value = System.Uri.UnescapeDataString(pair.Substring(equals + 1));
                // Keys other than action, category and scheme are skipped, and the flags argument
                // is ignored; Android's parser also reads component, package, launch flags and
                // extras.
                switch (pair.Substring(0, equals))
                {
                    case "action": intent.Action = value; break;
                    case "category": intent.AddCategory(value); break;
                    case "scheme": scheme = value; break;
                }
            }
            string data = uri.Substring(0, fragment);
            if (data.StartsWith("intent:"))
                data = data.Substring("intent:".Length);
            if (data.Length > 0)
                intent.Data = Android.Net.Uri.Parse(scheme != null ? scheme + ":" + data : data);
            return intent;
        }

        public override string ToString()
        {
            if (target != null)
                return "chooser \"" + title + "\": " + target;
            return string.Join(" ", new[] { Action, Data?.ToString(), Type }.Concat(categories).Where(s => s != null)) + (Flags != 0 ? " (" + Flags + ")" : "");
        }
    }
}

namespace Android.Content.PM
{
    public enum Permission
    {
        Denied = -1,
        Granted = 0
    }

    public enum ScreenOrientation
    {
        Portrait = 1
    }

    [Flags]
    public enum ApplicationInfoFlags
    {
        Debuggable = 2
    }

    public class ApplicationInfo : Java.Lang.Object
    {
        /// <summary>
        /// Fixed at no flags, so the app never reads as debuggable here; on Android this follows
        /// the installed build.
        /// </summary>
        public ApplicationInfoFlags Flags => 0;
    }

    public class PackageInfo : Java.Lang.Object
    {
        public string VersionName { get; internal set; }
    }

    public class PackageManager : Java.Lang.Object
    {
        public PackageInfo GetPackageInfo(string packageName, int flags)
        {
            // Package name and flags are ignored: any name gives this app's version, where Android
            // throws NameNotFoundException for a package that is not installed.
            return new PackageInfo { VersionName = Device.Current.Resources.VersionName };
        }
    }
}

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ApplicationAttribute : Attribute
    {
        public bool LargeHeap { get; set; }
        public Type ManageSpaceActivity { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public string Icon { get; set; }
        public string Theme { get; set; }
        public bool MainLauncher { get; set; }
        public ScreenOrientation ScreenOrientation { get; set; }
        public SoftInput WindowSoftInputMode { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ServiceAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class IntentFilterAttribute : Attribute
    {
        public IntentFilterAttribute(string[] actions)
        {
        }
    }

    public class Application : ContextWrapper
    {
        public Application()
        {
        }

        public Application(IntPtr javaReference, JniHandleOwnership transfer)
        {
        }

        public static Context Context => Device.Current.Application;

        public virtual void OnCreate()
        {
        }
    }

    public class Service : ContextWrapper
    {
    }

    public class Activity : ContextWrapper
    {
        string title;
        bool resumed;

        public Intent Intent { get; internal set; }
        public Application Application => Device.Current.Application;
        public Window Window { get; } = new Window();
        public LayoutInflater LayoutInflater => new LayoutInflater(this);

        /// <summary>
        /// Shown in the support action bar, once there is one.
        /// </summary>
        public string Title
        {
            get { return title; }
            set
            {
                title = value;
                if (SupportToolbar != null)
                    SupportToolbar.Title = value;
            }
        }

        internal Android.Support.V7.Widget.Toolbar SupportToolbar { get; set; }
        internal Mikepenz.MaterialDrawer.Drawer Drawer { get; set; }

        protected virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        protected virtual void OnResume()
        {
        }

        protected virtual void OnPause()
        {
        }

        public virtual void OnBackPressed()
        {
            Finish();
        }

        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
        {
        }

        public void SetContentView(int layoutResID)
        {
            var decor = new Android.Widget.FrameLayout { Id = Android.Resource.Id.Content, Context = this };
            decor.AddView(Device.Current.Resources.Inflate(layoutResID, this));
            Window.DecorView = decor;
        }

        public T FindViewById<T>(int id) where T : View
        {
            return Window.DecorView?.FindViewById<T>(id);
        }

        public void RunOnUiThread(Action action)
        {
            Device.Current.OnMain(action);
        }

        public void Finish()
        {
            Device.Current.Finish(this);
        }

        internal void Create()
        {
            OnCreate(null);
        }

        internal void Resume()
        {
            if (resumed)
                return;
            resumed = true;
            OnResume();
        }

        internal void Pause()
        {
            if (!resumed)
                return;
            resumed = false;
            OnPause();
        }
    }

    public class NotificationManager : Java.Lang.Object
    {
        public void CreateNotificationChannel(NotificationChannel channel)
        {
            // A channel with a known id is replaced whole here; Android keeps an existing channel
            // and updates only some of its settings.
            Device.Current.Channels[channel.Id] = channel;
        }
    }

    public enum NotificationImportance
    {
        High = 4
    }

    public class NotificationChannel : Java.Lang.Object
    {
        public NotificationChannel(string id, string name, NotificationImportance importance)
        {
            Id = id;
            Name = name;
            Importance = importance;
        }

        public string Id { get; }
        public string Name { get; }
        public NotificationImportance Importance { get; }
    }

    [Flags]
    public enum NotificationDefaults
    {
        All = -1
    }

    public class Notification : Java.Lang.Object
    {
        public string ChannelId { get; internal set; }
        public string ContentTitle { get; internal set; }
        public string ContentText { get; internal set; }
        public bool AutoCancel { get; internal set; }
        public PendingIntent ContentIntent { get; internal set; }
    }

    [Flags]
    public enum PendingIntentFlags
    {
        UpdateCurrent = 0x08000000
    }

    public class PendingIntent : Java.Lang.Object
    {
        internal PendingIntent(Intent intent)
        {
            Intent = intent;
        }

        public Intent Intent { get; }
    }

    public class DownloadManager : Java.Lang.Object
    {
    }
}

namespace Android.OS
{
    public enum BuildVersionCodes
    {
        Lollipop = 21,
        O = 26,
        P = 28
    }

    public static class Build
    {
        public static class VERSION
        {
            /// <summary>
            /// Fixed at API 28 in this stub, whatever the run, where Android reports the device's
            /// own level.
            /// </summary>
            public static BuildVersionCodes SdkInt => BuildVersionCodes.P;
        }
    }

    public sealed class Bundle : Java.Lang.Object
    {
    }

    public static class Environment
    {
        public const string DirectoryDownloads = "Download";

        /// <summary>
        /// A folder of the device's shared storage.
        /// </summary>
        public static Java.IO.File GetExternalStoragePublicDirectory(string type)
        {
            return new Java.IO.File(Path.Combine(Device.Current.Folder, type));
        }
    }

    public static class StrictMode
    {
        /// <summary>
        /// The policy is ignored in this stub; Android applies it to the process.
        /// </summary>
        public static void SetVmPolicy(VmPolicy policy)
        {
        }

        public sealed class VmPolicy : Java.Lang.Object
        {
            public sealed class Builder : Java.Lang.Object
            {
                public VmPolicy Build()
                {
                    return new VmPolicy();
                }
            }
        }
    }

    public abstract class AsyncTask : Java.Lang.Object
    {
        protected virtual void OnPostExecute(Java.Lang.Object result)
        {
        }
    }

    /// <summary>
    /// RunInBackground runs on a worker; its result then goes to OnPostExecute(Java.Lang.Object)
    /// on the main thread, whose base hands it to OnPostExecute(TResult).
    /// </summary>
    public abstract class AsyncTask<TParams, TProgress, TResult> : AsyncTask
    {
        protected abstract TResult RunInBackground(params TParams[] @params);

        protected virtual void OnPostExecute(TResult result)
        {
        }

        protected override void OnPostExecute(Java.Lang.Object result)
        {
            OnPostExecute(((Result)result).Value);
        }

        /// <summary>
        /// This stub lets one task run any number of times; Android throws IllegalStateException
        /// when a task is executed a second time.
        /// </summary>
        public void Execute(params TParams[] @params)
        {
            var device = Device.Current;
            device.Background(() =>
            {
                var result = new Result(RunInBackground(@params));
                device.Post(() => OnPostExecute(result));
            });
        }

        sealed class Result : Java.Lang.Object
        {
            public Result(TResult value)
            {
                Value = value;
            }

            public TResult Value { get; }
        }
    }
}

namespace Android.Net
{
    public class Uri : Java.Lang.Object
    {
        readonly string text;

        Uri(string text)
        {
            this.text = text;
        }

        public static Uri Parse(string uriString)
        {
            return new Uri(uriString);
        }

        public static Uri FromFile(Java.IO.File file)
        {
            // The path goes in unescaped here, so a space stays a space, where Android's Uri
            // escapes it as %20.
            return new Uri("file://" + file.AbsolutePath);
        }

        public override string ToString()
        {
            return text;
        }
    }
}

namespace Android.Util
{
    public static class Log
    {
        /// <summary>
        /// Returns 0 in this stub; Android returns the number of bytes written.
        /// </summary>
        public static int Debug(string tag, string msg)
        {
            Device.Current.Event("D/" + tag + ": " + msg);
            return 0;
        }
    }
}
