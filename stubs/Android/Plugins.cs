// Stand-ins of the Xamarin plugins and services that the app uses on Android: CurrentActivity,
// Fingerprint, Permissions, DownloadManager, FFImageLoading and Firebase Messaging. They ask the
// Device (its grants, its fingerprint sensor, its push token) and fetch over HTTP for real.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using Android.App;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using FFImageLoading.Cache;
using FFImageLoading.Drawables;
using Plugin.DownloadManager.Abstractions;
using Plugin.Fingerprint.Abstractions;
using Plugin.Fingerprint.Dialog;
using Plugin.Permissions.Abstractions;
using Stubs;

namespace Plugin.CurrentActivity
{
    public class CrossCurrentActivity
    {
        public static CrossCurrentActivity Current { get; } = new CrossCurrentActivity();

        /// <summary>
        /// The activity in front.
        /// </summary>
        public Activity Activity => Device.Current.Top;

        /// <summary>
        /// Empty here, because Activity always asks the Device; the plugin registers lifecycle
        /// callbacks on the application to track the front activity.
        /// </summary>
        public void Init(Application application)
        {
        }
    }
}

namespace Plugin.Fingerprint.Abstractions
{
    /// <summary>
    /// Only three statuses, while the plugin's enum has more, such as Canceled and
    /// FallbackRequested.
    /// </summary>
    public enum FingerprintAuthenticationResultStatus
    {
        Succeeded,
        Failed,
        NotAvailable
    }

    public class FingerprintAuthenticationResult
    {
        public FingerprintAuthenticationResult(FingerprintAuthenticationResultStatus status)
        {
            Status = status;
        }

        public FingerprintAuthenticationResultStatus Status { get; }
        public bool Authenticated => Status == FingerprintAuthenticationResultStatus.Succeeded;
    }

    public interface IFingerprint
    {
        Task<FingerprintAuthenticationResult> AuthenticateAsync(string reason);
    }
}

namespace Plugin.Fingerprint.Dialog
{
    /// <summary>
    /// The prompt shown while the sensor waits for a finger: the reason, and a cancel and a
    /// fallback button.
    /// </summary>
    public class FingerprintDialogFragment : Android.Support.V4.App.Fragment
    {
        public Color DefaultColor { get; set; }
        public string Reason { get; internal set; }
        public View View { get; internal set; }

        public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var ids = Device.Current.Resources;
            var layout = new LinearLayout { Context = Context };
            layout.AddView(new TextView { Context = Context, Text = Reason });
            layout.AddView(new Button { Context = Context, Id = ids.Id("Id", "fingerprint_cancel"), Text = "Cancel" });
            layout.AddView(new Button { Context = Context, Id = ids.Id("Id", "fingerprint_ok"), Text = "Use password" });
            return layout;
        }
    }
}

namespace Plugin.Fingerprint
{
    public static class CrossFingerprint
    {
        static Func<Activity> activityResolver;
        static Type dialogFragmentType = typeof(FingerprintDialogFragment);

        public static IFingerprint Current { get; } = new FingerprintImplementation();

        public static void SetCurrentActivityResolver(Func<Activity> resolver)
        {
            activityResolver = resolver;
        }

        public static void SetDialogFragmentType<TFragment>() where TFragment : FingerprintDialogFragment
        {
            dialogFragmentType = typeof(TFragment);
        }

        /// <summary>
        /// Shows the prompt of the type set, over the activity that the resolver gives, and
        /// answers with the device's sensor.
        /// </summary>
        class FingerprintImplementation : IFingerprint
        {
            public Task<FingerprintAuthenticationResult> AuthenticateAsync(string reason)
            {
                var prompt = (FingerprintDialogFragment)Activator.CreateInstance(dialogFragmentType);
                prompt.Context = activityResolver();
                prompt.Reason = reason;
                return Device.Current.Authenticate(prompt);
            }
        }
    }
}

namespace Plugin.Permissions.Abstractions
{
    /// <summary>
    /// Only Storage has a name here, and Name gives null for any other value; the plugin's enum
    /// lists many more permissions.
    /// </summary>
    public enum Permission
    {
        Unknown,
        Storage
    }

    public enum PermissionStatus
    {
        Denied,
        Granted,
        Unknown
    }
}

namespace Plugin.Permissions
{
    public static class CrossPermissions
    {
        public static PermissionsImplementation Current => PermissionsImplementation.Current;
    }

    /// <summary>
    /// Asks through ActivityCompat, as the app does; the answer arrives when the activity hands
    /// its OnRequestPermissionsResult here.
    /// </summary>
    public class PermissionsImplementation
    {
        const int RequestCode = 24;
        TaskCompletionSource<Dictionary<Permission, PermissionStatus>> asking;
        Permission[] asked;

        public static PermissionsImplementation Current { get; } = new PermissionsImplementation();

        static string Name(Permission permission)
        {
            return permission == Permission.Storage ? Android.Manifest.Permission.WriteExternalStorage : null;
        }

        public Task<PermissionStatus> CheckPermissionStatusAsync(Permission permission)
        {
            return Task.FromResult(Device.Current.Grants.Contains(Name(permission)) ? PermissionStatus.Granted : PermissionStatus.Denied);
        }

        /// <summary>
        /// True once the user has refused it.
        /// </summary>
        public Task<bool> ShouldShowRequestPermissionRationaleAsync(Permission permission)
        {
            return Task.FromResult(Device.Current.Refused.Contains(Name(permission)));
        }

        public Task<Dictionary<Permission, PermissionStatus>> RequestPermissionsAsync(params Permission[] permissions)
        {
            asking = new TaskCompletionSource<Dictionary<Permission, PermissionStatus>>();
            asked = permissions;
            Android.Support.V4.App.ActivityCompat.RequestPermissions(Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity, permissions.Select(Name).ToArray(), RequestCode);
            return asking.Task;
        }

        public void OnRequestPermissionsResult(int requestCode, string[] permissions, Android.Content.PM.Permission[] grantResults)
        {
            if (requestCode != RequestCode || asking == null)
                return;
            var answer = asking;
            asking = null;
            answer.SetResult(asked.ToDictionary(p => p, p => grantResults[Array.IndexOf(permissions, Name(p))] == Android.Content.PM.Permission.Granted ? PermissionStatus.Granted : PermissionStatus.Denied));
        }
    }
}

namespace Plugin.DownloadManager.Abstractions
{
    public enum DownloadFileStatus
    {
        INITIALIZED,
        RUNNING,
        COMPLETED,
        FAILED
    }

    public interface IDownloadFile : INotifyPropertyChanged
    {
        DownloadFileStatus Status { get; }
    }
}

namespace Plugin.DownloadManager
{
    public static class CrossDownloadManager
    {
        public static DownloadManagerImplementation Current { get; } = new DownloadManagerImplementation();
    }

    public class DownloadManagerImplementation
    {
        public Func<IDownloadFile, string> PathNameForDownloadedFile { get; set; }

        public IDownloadFile CreateDownloadFile(string url)
        {
            return new DownloadFile(url);
        }

        /// <summary>
        /// GETs the file to the path that PathNameForDownloadedFile gives; the status changes
        /// are raised on the main thread.
        /// </summary>
        public void Start(IDownloadFile file, bool mobileNetworkAllowed)
        {
            // mobileNetworkAllowed is ignored and the file is fetched directly over HTTP, while
            // the plugin queues it with Android's DownloadManager, limited to Wi-Fi when the flag
            // is false.
            var download = (DownloadFile)file;
            var device = Device.Current;
            string path = PathNameForDownloadedFile(file);
            download.Change(DownloadFileStatus.RUNNING);
            device.Background(() =>
            {
                var status = DownloadFileStatus.COMPLETED;
                try
                {
                    var bytes = Device.Http.GetByteArrayAsync(download.Url).Result;
                    Directory.CreateDirectory(Path.GetDirectoryName(path));
                    File.WriteAllBytes(path, bytes);
                }
                catch (AggregateException)
                {
                    status = DownloadFileStatus.FAILED;
                }
                device.Post(() => download.Change(status));
            });
        }

        class DownloadFile : IDownloadFile
        {
            public DownloadFile(string url)
            {
                Url = url;
            }

            public string Url { get; }
            public DownloadFileStatus Status { get; private set; }

            public event PropertyChangedEventHandler PropertyChanged;

            public void Change(DownloadFileStatus status)
            {
                Status = status;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Status)));
            }
        }
    }
}

namespace FFImageLoading.Cache
{
    public enum CacheType
    {
        Memory,
        Disk,
        All,
        None
    }
}

namespace FFImageLoading.Drawables
{
    public class SelfDisposingBitmapDrawable : Android.Graphics.Drawables.BitmapDrawable
    {
    }
}

namespace FFImageLoading
{
    public class ImageService
    {
        public static ImageService Instance { get; } = new ImageService();

        /// <summary>
        /// cacheDuration is ignored, while FFImageLoading uses it as the lifetime of the disk
        /// cache.
        /// </summary>
        public FFImageLoading.Work.TaskParameter LoadUrl(string url, TimeSpan? cacheDuration = null)
        {
            return new FFImageLoading.Work.TaskParameter(url);
        }
    }
}

namespace FFImageLoading.Work
{
    /// <summary>
    /// An image to load: a disk-cached one is GET once into the device's cache folder.
    /// </summary>
    public class TaskParameter
    {
        static readonly object gate = new object();
        readonly string url;
        CacheType cache = CacheType.None;

        internal TaskParameter(string url)
        {
            this.url = url;
        }

        public TaskParameter WithCache(CacheType cacheType)
        {
            cache = cacheType;
            return this;
        }

        void Fetch()
        {
            string path = Path.Combine(Device.Current.Folder, "cache", "image_cache", Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(url))));
            lock (gate)
            {
                // Only Disk reuses a saved file, so All, Memory and None download again on each
                // call; FFImageLoading reads its disk cache under All too and keeps a memory
                // cache.
                if (cache == CacheType.Disk && File.Exists(path))
                    return;
                var bytes = Device.Http.GetByteArrayAsync(url).Result;
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                File.WriteAllBytes(path, bytes);
            }
        }

        /// <summary>
        /// Loads into the cache alone; a failure is left unreported, as the library logs it.
        /// </summary>
        public void DownloadOnly()
        {
            Device.Current.Background(() =>
            {
                try
                {
                    Fetch();
                }
                catch (Exception)
                {
                }
            });
        }

        public Task<SelfDisposingBitmapDrawable> AsBitmapDrawableAsync()
        {
            var image = new TaskCompletionSource<SelfDisposingBitmapDrawable>();
            Device.Current.Background(() =>
            {
                try
                {
                    Fetch();
                    // The drawable is empty because the fetched bytes are never decoded, while
                    // FFImageLoading returns the image itself.
                    image.SetResult(new SelfDisposingBitmapDrawable());
                }
                catch (Exception ex)
                {
                    image.SetException(ex);
                }
            });
            return image.Task;
        }
    }
}

namespace Firebase.Messaging
{
    public class FirebaseMessagingService : Service
    {
        public virtual void OnMessageReceived(RemoteMessage message)
        {
        }
    }

    public class RemoteMessage : Java.Lang.Object
    {
        public RemoteMessage(IDictionary<string, string> data)
        {
            Data = data;
        }

        public IDictionary<string, string> Data { get; }
    }
}

namespace Firebase.Iid
{
    public class FirebaseInstanceIdService : Service
    {
        public virtual void OnTokenRefresh()
        {
        }
    }

    public class FirebaseInstanceId : Java.Lang.Object
    {
        public static FirebaseInstanceId Instance { get; } = new FirebaseInstanceId();

        /// <summary>
        /// The device's push token.
        /// </summary>
        public string Token => Device.Current.PushToken;
    }
}
