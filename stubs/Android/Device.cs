// The phone that the app runs on here, in place of Android itself: it runs the main thread's
// looper, boots the app's [Application] and its launcher activity, keeps the activity stack, the
// permission grants, the fingerprint sensor and the push token, and stands for the screen: what
// the app shows (views, dialogs, snackbars, notifications, pages, intents) is kept here and
// printed by Screen(). Its commands are what a user does on the phone.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using AFollestad.MaterialDialogs;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Support.Design.Widget;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Firebase.Iid;
using Firebase.Messaging;
using Mikepenz.MaterialDrawer;
using Mikepenz.MaterialDrawer.Models;
using Plugin.Fingerprint.Abstractions;
using Plugin.Fingerprint.Dialog;

namespace Stubs
{
    public class Device : IDisposable
    {
        /// <summary>
        /// The device that the app runs on; the stand-ins reach it here, as Android code reaches
        /// its one system.
        /// </summary>
        public static Device Current { get; private set; }

        internal static readonly HttpClient Http = new HttpClient();

        readonly Assembly app;
        readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
        readonly Thread main;
        readonly SynchronizationContext workers;
        int busy;
        long generation;
        readonly List<string> events = new List<string>();
        int printed;

        /// <summary>
        /// The device for the app in that assembly, with its storage in that folder (files,
        /// cache and the public Download folder).
        /// </summary>
        public Device(Assembly app, string folder)
        {
            this.app = app;
            Folder = Path.GetFullPath(folder);
            Resources = new ResourceTable(app);
            PushToken = "fcm-" + Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(Folder))).Substring(0, 16).ToLowerInvariant();
            workers = new PostingContext(Background);
            main = new Thread(Loop) { IsBackground = true, Name = "main" };
            main.Start();
        }

        public string Folder { get; }
        public bool FingerprintSensor { get; set; } = true;
        public bool FingerprintEnrolled { get; set; } = true;
        public string PushToken { get; set; }
        public HashSet<string> Grants { get; } = new HashSet<string>();
        public Application Application { get; private set; }
        public List<Activity> Activities { get; } = new List<Activity>();
        public Activity Top => Activities.LastOrDefault();
        public Drawer Drawer => Top?.Drawer;
        public List<MaterialDialog> Dialogs { get; } = new List<MaterialDialog>();
        public Snackbar Snackbar { get; private set; }
        public FingerprintDialogFragment Prompt { get; private set; }
        public Dictionary<string, NotificationChannel> Channels { get; } = new Dictionary<string, NotificationChannel>();
        public Dictionary<int, Notification> Notifications { get; } = new Dictionary<int, Notification>();
        public List<Intent> Intents { get; } = new List<Intent>();
        public List<Exception> Crashes { get; } = new List<Exception>();
        public IReadOnlyList<string> Events => events;

        internal readonly ResourceTable Resources;
        internal readonly HashSet<string> Refused = new HashSet<string>();
        internal readonly NotificationManager NotificationManager = new NotificationManager();
        TaskCompletionSource<FingerprintAuthenticationResult> finger;
        PermissionRequest request;

        record PermissionRequest(Activity Activity, string[] Permissions, int Code);

        // The main thread

        void Loop()
        {
            SynchronizationContext.SetSynchronizationContext(new PostingContext(Post));
            foreach (var action in queue.GetConsumingEnumerable())
                Guarded(action);
        }

        /// <summary>
        /// Runs a piece of the app's work: what it throws is a crash, as on Android.
        /// </summary>
        void Guarded(Action action)
        {
            try
            {
                action();
            }
            catch (Exception ex)
            {
                Crash(ex);
            }
            finally
            {
                Interlocked.Decrement(ref busy);
            }
        }

        internal void Post(Action action)
        {
            Interlocked.Increment(ref busy);
            Interlocked.Increment(ref generation);
            try
            {
                queue.Add(action);
            }
            catch (InvalidOperationException)
            {
                // The device is off.
                Interlocked.Decrement(ref busy);
            }
        }

        /// <summary>
        /// Runs the action at once on the main thread, else posts it there.
        /// </summary>
        internal void OnMain(Action action)
        {
            if (Thread.CurrentThread == main)
                action();
            else
                Post(action);
        }

        internal void Background(Action action)
        {
            Interlocked.Increment(ref busy);
            Interlocked.Increment(ref generation);
            Task.Run(() =>
            {
                // What an async void handler throws on a worker comes back here, as a crash.
                SynchronizationContext.SetSynchronizationContext(workers);
                Guarded(action);
                SynchronizationContext.SetSynchronizationContext(null);
            });
        }

        void Crash(Exception ex)
        {
            if (ex is TargetInvocationException && ex.InnerException != null)
                ex = ex.InnerException;
            lock (Crashes)
                Crashes.Add(ex);
            Event("CRASH " + ex.GetType().Name + ": " + ex.Message);
        }

        internal void Event(string line)
        {
            lock (events)
                events.Add(line);
        }

        /// <summary>
        /// Waits until the app has nothing left to do: the main thread's queue, the background
        /// work and the thread pool all empty, twice in a row.
        /// </summary>
        public void Idle()
        {
            var until = DateTime.UtcNow.AddSeconds(30);
            long seen = -1;
            while (DateTime.UtcNow < until)
            {
                Thread.Sleep(20);
                long now = Interlocked.Read(ref generation);
                if (Volatile.Read(ref busy) == 0 && ThreadPool.PendingWorkItemCount == 0)
                {
                    if (now == seen)
                        return;
                    seen = now;
                }
                else
                    seen = -1;
            }
            throw new TimeoutException("The app did not settle in 30 seconds.");
        }

        /// <summary>
        /// Runs the action on the main thread, then waits until the app is idle; on the main
        /// thread itself, it runs at once.
        /// </summary>
        public void Run(Action action)
        {
            if (Thread.CurrentThread == main)
            {
                action();
                return;
            }
            Post(action);
            Idle();
        }

        // The system

        /// <summary>
        /// Boots the app: its [Application] class, then its launcher activity.
        /// </summary>
        public void Boot()
        {
            Current = this;
            Run(() =>
            {
                var types = app.GetTypes();
                Application = (Application)Activator.CreateInstance(types.First(t => t.IsDefined(typeof(ApplicationAttribute))), IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer);
                Application.OnCreate();
                StartActivity(new Intent(Application, types.First(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true)));
            });
        }

        internal void StartActivity(Intent intent)
        {
            if (intent.Activity == null)
            {
                lock (Intents)
                    Intents.Add(intent);
                Event("intent started: " + intent);
                return;
            }
            Post(() =>
            {
                var activity = (Activity)Activator.CreateInstance(intent.Activity);
                activity.Intent = intent;
                Top?.Pause();
                Activities.Add(activity);
                activity.Attach(Application);
                activity.Create();
                activity.Resume();
            });
        }

        internal void Finish(Activity activity)
        {
            OnMain(() =>
            {
                bool top = activity == Top;
                Activities.Remove(activity);
                activity.Pause();
                if (top)
                    Top?.Resume();
            });
        }

        internal void RequestPermissions(Activity activity, string[] permissions, int code)
        {
            OnMain(() =>
            {
                var asked = new PermissionRequest(activity, permissions, code);
                if (permissions.All(Grants.Contains))
                    Post(() => Answer(asked));
                else
                {
                    request = asked;
                    Event("permission asked: " + string.Join(", ", permissions));
                }
            });
        }

        void Answer(PermissionRequest asked)
        {
            asked.Activity.OnRequestPermissionsResult(asked.Code, asked.Permissions, asked.Permissions.Select(p => Grants.Contains(p) ? Permission.Granted : Permission.Denied).ToArray());
        }

        internal Task<FingerprintAuthenticationResult> Authenticate(FingerprintDialogFragment prompt)
        {
            var answer = new TaskCompletionSource<FingerprintAuthenticationResult>();
            OnMain(() =>
            {
                if (!FingerprintSensor || !FingerprintEnrolled)
                {
                    answer.SetResult(new FingerprintAuthenticationResult(FingerprintAuthenticationResultStatus.NotAvailable));
                    return;
                }
                prompt.View = prompt.OnCreateView(LayoutInflater.From(prompt.Context), null, null);
                Prompt = prompt;
                finger = answer;
                Event("fingerprint asked: " + prompt.Reason);
            });
            return answer.Task;
        }

        internal void Show(MaterialDialog dialog)
        {
            OnMain(() =>
            {
                Dialogs.Add(dialog);
                Event("dialog: " + Describe(dialog));
            });
        }

        internal void Dismiss(MaterialDialog dialog)
        {
            OnMain(() => Dialogs.Remove(dialog));
        }

        internal void Show(Snackbar snackbar)
        {
            OnMain(() =>
            {
                Snackbar = snackbar;
                Event("snackbar: " + snackbar.Text + (snackbar.ActionText != null ? " [" + snackbar.ActionText + "]" : ""));
            });
        }

        internal void Notify(int id, Notification notification)
        {
            OnMain(() =>
            {
                Notifications[id] = notification;
                Event("notification " + id + ": " + Describe(notification));
            });
        }

        T Service<T>() where T : Service
        {
            var service = (T)Activator.CreateInstance(app.GetTypes().First(t => typeof(T).IsAssignableFrom(t) && !t.IsAbstract));
            service.Attach(Application);
            return service;
        }

        // What a user does

        public View FindView(string id)
        {
            return Top?.Window.DecorView?.FindViewById(Resources.Id("Id", id));
        }

        /// <summary>
        /// A view that a user can reach: on the screen, shown and enabled.
        /// </summary>
        View Reach(string id)
        {
            var view = FindView(id);
            if (view == null || !view.IsShown || !view.Enabled)
                throw new InvalidOperationException(id + " is not on the screen, or not enabled");
            return view;
        }

        public void Type(string id, string text)
        {
            var view = (TextView)Reach(id);
            Run(() => view.Text = text);
        }

        public void Click(string id)
        {
            var view = Reach(id);
            Run(() => view.PerformClick());
        }

        public void Check(string id, bool on)
        {
            var view = (CompoundButton)Reach(id);
            Run(() => view.Checked = on);
        }

        /// <summary>
        /// The view loses the focus.
        /// </summary>
        public void Leave(string id)
        {
            var view = Reach(id);
            Run(() => view.LoseFocus());
        }

        public void Back()
        {
            Run(() => Top?.OnBackPressed());
        }

        /// <summary>
        /// The home button: the app goes to the background, its screen paused, until Open.
        /// </summary>
        public void Home()
        {
            Run(() => Top?.Pause());
        }

        public void Open()
        {
            Run(() => Top?.Resume());
        }

        /// <summary>
        /// Opens the side menu, and chooses the item with that identifier.
        /// </summary>
        public void Menu(long? identifier = null)
        {
            var drawer = Drawer ?? throw new InvalidOperationException("no side menu on the screen");
            Run(() =>
            {
                drawer.OpenDrawer();
                if (identifier != null)
                    drawer.Click(identifier.Value);
            });
        }

        WebView Web => Top?.Window.DecorView?.Find<WebView>() ?? throw new InvalidOperationException("no page on the screen");

        /// <summary>
        /// A link followed in the page.
        /// </summary>
        public void Link(string url)
        {
            var web = Web;
            Run(() => web.FollowLink(url));
        }

        /// <summary>
        /// The page asks for a download, as the WebView sees it.
        /// </summary>
        public void Download(string url, string mimetype = null, string contentDisposition = null)
        {
            var web = Web;
            Run(() => web.OnDownload(new DownloadEventArgs(url, contentDisposition, mimetype)));
        }

        /// <summary>
        /// Presses the positive button of the dialog in front.
        /// </summary>
        public void PressDialog()
        {
            Run(() => Dialogs.LastOrDefault(d => d.PositiveText != null)?.Dismiss());
        }

        /// <summary>
        /// Presses the action of the last snackbar.
        /// </summary>
        public void PressSnackbar()
        {
            Run(() => Snackbar?.Press());
        }

        /// <summary>
        /// A finger on the sensor, while the app asks for it: a known one, or not.
        /// </summary>
        public void Finger(bool known)
        {
            Run(() =>
            {
                var answer = finger;
                finger = null;
                Prompt = null;
                answer?.SetResult(new FingerprintAuthenticationResult(known ? FingerprintAuthenticationResultStatus.Succeeded : FingerprintAuthenticationResultStatus.Failed));
            });
        }

        /// <summary>
        /// Grants or refuses a permission; when the app is asking for it, that is the answer.
        /// </summary>
        public void Grant(string permission, bool granted = true)
        {
            if (!permission.Contains('.'))
                permission = "android.permission." + permission;
            Run(() =>
            {
                if (granted)
                {
                    Grants.Add(permission);
                    Refused.Remove(permission);
                }
                else
                {
                    Grants.Remove(permission);
                    Refused.Add(permission);
                }
                var asked = request;
                if (asked != null && asked.Permissions.Contains(permission))
                {
                    request = null;
                    Answer(asked);
                }
            });
        }

        /// <summary>
        /// A push message from Firebase, with that data.
        /// </summary>
        public void Push(IDictionary<string, string> data)
        {
            Run(() => Service<FirebaseMessagingService>().OnMessageReceived(new RemoteMessage(data)));
        }

        /// <summary>
        /// Firebase gives this device a new token.
        /// </summary>
        public void RefreshToken(string token)
        {
            Run(() =>
            {
                PushToken = token;
                Service<FirebaseInstanceIdService>().OnTokenRefresh();
            });
        }

        /// <summary>
        /// Taps the notification with that id.
        /// </summary>
        public void TapNotification(int id)
        {
            Run(() =>
            {
                var notification = Notifications[id];
                if (notification.AutoCancel)
                    Notifications.Remove(id);
                StartActivity(notification.ContentIntent.Intent);
            });
        }

        // The screen

        /// <summary>
        /// What happened since the last call, then what the screen shows now.
        /// </summary>
        public string Screen()
        {
            var text = new StringBuilder();
            lock (events)
            {
                foreach (var line in events.Skip(printed))
                    text.AppendLine("> " + line);
                printed = events.Count;
            }
            var top = Top;
            text.AppendLine("[" + (top?.GetType().Name ?? "no activity: the app is closed") + "]");
            if (top != null)
            {
                if (top.SupportToolbar != null)
                    text.AppendLine("title: " + top.SupportToolbar.Title);
                Print(text, top.Window.DecorView, "");
                if (Drawer != null)
                    text.AppendLine("menu (" + (Drawer.IsDrawerOpen ? "open" : "closed") + "): " + string.Join(", ", Drawer.DrawerItems.OfType<PrimaryDrawerItem>().Select(i => i.Identifier + " " + (i.Name.Text ?? Resources.GetString(i.Name.TextRes)))));
            }
            foreach (var dialog in Dialogs)
                text.AppendLine("dialog: " + Describe(dialog));
            if (Prompt != null)
                text.AppendLine("fingerprint: " + Prompt.Reason + " " + Texts(Prompt.View));
            if (request != null)
                text.AppendLine("permission asked: " + string.Join(", ", request.Permissions));
            foreach (var notification in Notifications)
                text.AppendLine("notification " + notification.Key + ": " + Describe(notification.Value));
            return text.ToString();
        }

        void Print(StringBuilder text, View view, string indent)
        {
            if (view == null || view.Visibility != ViewStates.Visible)
                return;
            string name = Resources.Name("Id", view.Id);
            if (name != null)
            {
                text.Append(indent + name + " (" + view.GetType().Name + ")");
                if (view is TextView label)
                    text.Append(" \"" + label.Text + "\"");
                if (view is CompoundButton button)
                    text.Append(button.Checked ? " on" : " off");
                if (view is WebView web)
                    text.Append(" " + web.Url);
                if (!view.Enabled)
                    text.Append(" disabled");
                text.AppendLine();
                indent += "  ";
            }
            if (view is ViewGroup group)
                foreach (var child in group.Children)
                    Print(text, child, indent);
        }

        static string Texts(View view)
        {
            if (view is TextView label)
                return "[" + label.Text + "]";
            return view is ViewGroup group ? string.Join(" ", group.Children.Select(Texts).Where(t => t != "")) : "";
        }

        static string Describe(MaterialDialog dialog)
        {
            return dialog.Content + (dialog.CustomView != null ? Texts(dialog.CustomView) : "") + (dialog.Progress ? " (in progress)" : "") + (dialog.PositiveText != null ? " [" + dialog.PositiveText + "]" : "");
        }

        static string Describe(Notification notification)
        {
            return notification.ContentTitle + " - " + notification.ContentText + " (channel " + notification.ChannelId + ")";
        }

        /// <summary>
        /// Runs one command line; the answer is the screen after it.
        /// </summary>
        public string Execute(string line)
        {
            var words = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
            string Rest(int from) => string.Join(" ", words.Skip(from));
            try
            {
                switch (words.FirstOrDefault() ?? "screen")
                {
                    case "screen": break;
                    case "type": Type(words[1], Rest(2)); break;
                    case "click": Click(words[1]); break;
                    case "check": Check(words[1], words[2] == "on"); break;
                    case "leave": Leave(words[1]); break;
                    case "back": Back(); break;
                    case "home": Home(); break;
                    case "open": Open(); break;
                    case "menu": Menu(words.Length > 1 ? long.Parse(words[1]) : null); break;
                    case "link": Link(words[1]); break;
                    case "download": Download(words[1], words.ElementAtOrDefault(2), words.Length > 3 ? Rest(3) : null); break;
                    case "dialog": PressDialog(); break;
                    case "snackbar": PressSnackbar(); break;
                    case "finger": Finger(words[1] == "ok"); break;
                    case "grant": Grant(words[1]); break;
                    case "deny": Grant(words[1], false); break;
                    case "push": Push(new Dictionary<string, string> { ["notificationId"] = words[1], ["title"] = Rest(2) }); break;
                    case "token": RefreshToken(words.Length > 1 ? words[1] : Guid.NewGuid().ToString("N")); break;
                    case "notification": TapNotification(int.Parse(words[1])); break;
                    default: return "unknown command: " + words[0] + Environment.NewLine;
                }
            }
            catch (Exception ex)
            {
                return "error: " + ex.Message + Environment.NewLine + Screen();
            }
            return Screen();
        }

        /// <summary>
        /// The app goes to the background, and the main thread stops.
        /// </summary>
        public void Dispose()
        {
            Run(() => Top?.Pause());
            queue.CompleteAdding();
        }

        /// <summary>
        /// Where an await comes back to: the main thread's queue, or a new piece of background
        /// work.
        /// </summary>
        class PostingContext : SynchronizationContext
        {
            readonly Action<Action> post;

            public PostingContext(Action<Action> post)
            {
                this.post = post;
            }

            public override void Post(SendOrPostCallback callback, object state)
            {
                post(() => callback(state));
            }

            public override SynchronizationContext CreateCopy()
            {
                return this;
            }
        }
    }
}
