/*
 * Main screen after login: a WebView loads the dashboard and the configured pages, sending client
 * id and token headers, under a navigation drawer built from the stored settings. OnCreate sets up
 * the WebView and loads the dashboard. It then builds the drawer items on a background task,
 * downloading each page's icons, and hands them to the drawer on the UI thread. Drawer clicks map
 * item identifiers back to the dashboard, a configured page, the about dialog or unsubscribing,
 * through the shared ident counter. WebView downloads pass a storage permission check and go
 * through the download manager into the public Downloads folder, with an action to open the
 * finished file. Unsubscribing runs a background task whose result arrives over the message bus
 * while the activity is resumed; the handler then deletes the settings and shows login.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Android;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Net;
using Android.Net.Http;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using AFollestad.MaterialDialogs;
using Java.IO;
using Com.Lilarcor.Cheeseknife;
using DSoft.Messaging;
using FFImageLoading;
using FFImageLoading.Cache;
using FFImageLoading.Config;
using FFImageLoading.Drawables;
using FFImageLoading.Work;
using Mikepenz.MaterialDrawer;
using Mikepenz.MaterialDrawer.Models;
using Mikepenz.MaterialDrawer.Models.Interfaces;
using Plugin.DownloadManager;
using Plugin.DownloadManager.Abstractions;
using Plugin.Fingerprint;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;
using MidaTo.Droid.Classes.Tasks;
using MidaTo.Droid.Classes.Utils;
using MidaTo.Droid.Activities.Base;
using MidaTo.Droid.Classes.Events;
using MidaTo.Data;
using MidaTo.Models;
using Android.Support.Design.Widget;
using Android.Support.V7.Widget;
using Permission = Plugin.Permissions.Abstractions.Permission;
using static MidaTo.Droid.Classes.Utils.Constants;

namespace MidaTo.Droid.Activities
{
    /// <summary>
    /// Portrait only, and AdjustPan makes the soft keyboard pan the WebView instead of resizing it;
    /// the activity is also the drawer's click listener.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, WindowSoftInputMode = SoftInput.AdjustPan, Theme = "@style/AppTheme")]
    public class MainActivity : MidatoActivity, Drawer.IOnDrawerItemClickListener
    {
        /// <summary>
        /// These views are bound by Cheeseknife.Inject in OnCreate and stay null until then.
        /// </summary>
        [InjectView(Resource.Id.wvContent)]
        WebView wvContent;

        [InjectView(Resource.Id.toolbar)]
        Android.Support.V7.Widget.Toolbar toolbar;

        [InjectView(Resource.Id.ltLoading)]
        LinearLayout ltLoading;

        /// <summary>
        /// Built empty in OnCreate; its items are added later on the UI thread, once the background
        /// task has finished building them.
        /// </summary>
        Drawer drawer;
        AccountHeader header;
        /// <summary>
        /// Stored settings, read once in OnCreate: services, configured pages, client id and token.
        /// Every URL loaded here is built from them.
        /// </summary>
        Settings config;
        /// <summary>
        /// Sent with every LoadUrl call in this class so that each page receives the client id and
        /// the WebView token.
        /// </summary>
        Dictionary<string, string> commonHeaders;
        DownloadEventArgs downloadArgs;
        /// <summary>
        /// Progress dialog shown while unsubscribing; unsubscribeEvntAction dismisses it when the
        /// result event arrives.
        /// </summary>
        MaterialDialog mDialog;
        /// <summary>
        /// Kept so that OnPause can deregister the same handler instance that OnResume registered.
        /// </summary>
        MessageBusEventHandler unsubscribeEvntHandler;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            var builder = new StrictMode.VmPolicy.Builder();
            StrictMode.SetVmPolicy(builder.Build());
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.MainLayout);
            // This call must follow SetContentView, because the injected views are looked up in
            // the inflated layout.
            Cheeseknife.Inject(this);

            config = new LoginData().GetSettings();
            SetSupportActionBar(toolbar);

            Title = GetString(Resource.String.app_name);

            commonHeaders = new Dictionary<string, string>
                        {
                            { "clientid", config.ClientId.ToString() },
                            { "token", config.Token.TokenWebView }
                        };


            // Third-party cookies and mixed content have per-WebView settings from Lollipop on.
            // Mixed-content compatibility mode lets HTTPS pages load some HTTP resources.
            if (Build.VERSION.SdkInt >= BuildVersionCodes.Lollipop)
            {
                CookieManager.Instance.SetAcceptThirdPartyCookies(wvContent, true);
                wvContent.Settings.MixedContentMode = MixedContentHandling.CompatibilityMode;
                // Remote debugging of page content is turned on only when the app is built as
                // debuggable.
                WebView.SetWebContentsDebuggingEnabled((ApplicationInfo.Flags & ApplicationInfoFlags.Debuggable) != 0);
            }
            else
            {
                // Older versions have no per-WebView third-party setting, so cookies are accepted
                // globally instead.
                CookieManager.Instance.SetAcceptCookie(true);
            }

            // The custom client receives the loading overlay that is made visible before each
            // LoadUrl in this class.
            wvContent.SetWebViewClient(new CustomWebViewClient(this, ltLoading));
            wvContent.SetWebChromeClient(new WebChromeClient());

            wvContent.Settings.SetRenderPriority(WebSettings.RenderPriority.High);
            wvContent.Settings.AllowContentAccess = true;
            wvContent.Settings.AllowFileAccess = true;
            wvContent.Settings.JavaScriptEnabled = true;
            wvContent.Settings.LoadsImagesAutomatically = true;
            wvContent.Settings.UseWideViewPort = true;
            // Pages loaded from file URLs may not read other files or other origins, while content
            // and file access for normal loads stays on.
            wvContent.Settings.AllowFileAccessFromFileURLs = false;
            wvContent.Settings.AllowUniversalAccessFromFileURLs = false;
            wvContent.Settings.DomStorageEnabled = true;
            wvContent.Settings.LoadWithOverviewMode = true;
            wvContent.Settings.SetAppCacheEnabled(true);
            wvContent.Settings.SetAppCachePath(this.CacheDir.AbsolutePath);
            // Software rendering is used for the WebView instead of hardware layers.
            wvContent.SetLayerType(Android.Views.LayerType.Software, null);

            // Downloads started by a page are routed to WvContent_Download instead of being
            // handled by the WebView.
            wvContent.Download += WvContent_Download;

            RunOnUiThread(() =>
            {
                ltLoading.Visibility = Android.Views.ViewStates.Visible;
            });

            // The Dashboard service URL is a format string whose {0} takes the username. First
            // throws if no service has that name.
            wvContent.LoadUrl(string.Format(config.Services.First(a => a.Name == "Dashboard").Url, config.Token.DadosUsuario.Username), commonHeaders);
            ProfileDrawerItem profileDrawerItem = new ProfileDrawerItem();


            header = new AccountHeaderBuilder()
                    .WithActivity(this)
                    .WithHeaderBackground(Resource.Drawable.midaTo_horizontal_no_margins_lightgrey)
                    .WithSelectionListEnabledForSingleProfile(false)
            .Build();

            // This activity is the click listener, and each click closes the drawer.
            drawer = new DrawerBuilder()
                    .WithActivity(this)
            .WithOnDrawerItemClickListener(this)
                    .WithCloseOnClick(true)
                    .Build();

            string density = "";
            switch (this.Resources.DisplayMetrics.DensityDpi)
            {
                case Android.Util.DisplayMetricsDensity.Low: //120dpi
                    density = "ldpi";
                    break;
                case Android.Util.DisplayMetricsDensity.Medium: //160dpi
                    density = "mdpi";
                    break;
                case Android.Util.DisplayMetricsDensity.High: //240dpi
                    density = "hdpi";
                    break;
                case Android.Util.DisplayMetricsDensity.Xhigh: //320dpi
                    density = "xhdpi";
                    break;
                case Android.Util.DisplayMetricsDensity.Xxhigh: //480dpi
                    density = "xxhdpi";
                    break;
                case Android.Util.DisplayMetricsDensity.Xxxhigh: //640dpi
                    density = "xxxhdpi";
                    break;
                default:
                    density = "xhdpi";
                    break;
            }

            // Items are built off the UI thread because each page's icons are awaited downloads;
            // only the final AddItems step returns to the UI thread.
            Task.Run(async () =>
            {
                List<PrimaryDrawerItem> items = new List<PrimaryDrawerItem>();

                // The home item takes identifier 0, since ident starts at 0; OnItemClick treats 0
                // as the dashboard.
                PrimaryDrawerItem item = new PrimaryDrawerItem()
                                .WithName(Resource.String.app_name)
                                .WithEnabled(true)
                                .WithSelectedColorRes(Resource.Drawable.midaTo_horizontal_no_margins_lightgrey)
                                .WithSelectedTextColorRes(Android.Resource.Color.White)
                                .WithIdentifier(ident++)
                                .WithIcon(Resource.Drawable.ic_home_blue)
                                .WithSelectedIcon(Resource.Drawable.ic_home_white);

                items.Add(item);

                // Every configured page takes the next identifier, even a disabled one, so an
                // identifier minus one indexes config.Webviews. Example with three pages: home 0,
                // pages 1 to 3, about 4, unsubscribe 5, and ident ends at 5.
                foreach (Webview itemWeb in config.Webviews)
                {
                    item = new PrimaryDrawerItem()
                                .WithName(itemWeb.Title)
                                .WithEnabled(itemWeb.Enabled)
                                .WithSelectedColorRes(Resource.Drawable.midaTo_horizontal_no_margins_lightgrey)
                                .WithSelectedTextColorRes(Android.Resource.Color.White)
                                .WithIdentifier(ident++);
                    // Any failure here, including an empty Icons list or a failed download, leaves
                    // the item without icons and lets the loop go on.
                    try
                    {
                        // Loaded through the disk cache with an unlimited duration; the splash
                        // screen prefetches the same URLs into that cache.
                        SelfDisposingBitmapDrawable imgBlue = await ImageService.Instance
                            .LoadUrl(itemWeb.Icons[0].IconBlue, TimeSpan.MaxValue)
                            .WithCache(CacheType.Disk)
                            .AsBitmapDrawableAsync();

                        SelfDisposingBitmapDrawable imgWhite = await ImageService.Instance
                            .LoadUrl(itemWeb.Icons[0].IconWhite, TimeSpan.MaxValue)
                            .WithCache(CacheType.Disk)
                            .AsBitmapDrawableAsync();

                        // Current is the drawable shown; the white icon replaces the blue one
                        // while the item is selected.
                        item
                            .WithIcon(imgBlue.Current)
                            .WithSelectedIcon(imgWhite.Current);
                    }
                    catch (Exception ex)
                    { }
                    // Disabled pages are left out of the drawer but have already used an
                    // identifier, which keeps the index mapping intact.
                    if (itemWeb.Enabled)
                        items.Add(item);

                }

                // The about item takes ident and then increments it, so it ends up one below the
                // final ident. It is not selectable, so opening the dialog does not move the
                // highlight.
                item = new PrimaryDrawerItem()
                                .WithName(Resource.String.mnuAbout)
                                .WithEnabled(true)
                                .WithSelectedColorRes(Resource.Drawable.midaTo_horizontal_no_margins_lightgrey)
                                .WithSelectedTextColorRes(Android.Resource.Color.White)
                                .WithIdentifier(ident++)
                                .WithIcon(Resource.Drawable.ic_about_blue)
                                .WithSelectedIcon(Resource.Drawable.ic_about_white)
                                .WithSelectable(false);

                items.Add(item);

                // This item uses ident without incrementing, so afterwards the field equals this
                // item's identifier, which OnItemClick compares against.
                item = new PrimaryDrawerItem()
                                .WithName(Resource.String.mnuUnsubscribe)
                                .WithEnabled(true)
                                .WithSelectedColorRes(Resource.Drawable.midaTo_horizontal_no_margins_lightgrey)
                                .WithSelectedTextColorRes(Android.Resource.Color.White)
                                .WithIdentifier(ident)
                                .WithIcon(Resource.Drawable.ic_unsubscribe_grey)
                                .WithSelectedIcon(Resource.Drawable.ic_unsubscribe_lightgrey)
                                .WithSelectable(false);

                items.Add(item);

                RunOnUiThread(() =>
                {
                    // After the items are added, NotifyDataSetChanged refreshes the list and
                    // SetToolbar links the toolbar's drawer toggle.
                    drawer.AddItems(items.ToArray());
                    drawer.RecyclerView.GetAdapter().NotifyDataSetChanged();

                    drawer.SetToolbar(this, toolbar);

                });
            });
        }

        /// <summary>
        /// Event handler: announce the start, make sure storage permission is granted, then queue
        /// the download through the download manager. Exceptions are caught below and reported with
        /// a snackbar.
        /// </summary>
        private async void WvContent_Download(object sender, DownloadEventArgs e)
        {
            this.RunOnUiThread(() =>
            {
                Snackbar.Make(this.Window.DecorView.FindViewById(Android.Resource.Id.Content), this.GetString(Resource.String.wv_downloadStart), Snackbar.LengthLong).Show();
            });

            try
            {
                var status = await CrossPermissions.Current.CheckPermissionStatusAsync(Permission.Storage);
                // When permission is missing, show the rationale message if Android asks for one,
                // then request it and use the result when one is returned.
                if (status != PermissionStatus.Granted)
                {
                    if (await CrossPermissions.Current.ShouldShowRequestPermissionRationaleAsync(Permission.Storage))
                    {
                        this.RunOnUiThread(() =>
                        {
                            Snackbar.Make(this.Window.DecorView.FindViewById(Android.Resource.Id.Content), this.GetString(Resource.String.downloadErrorPermission), Snackbar.LengthLong).Show();
                        });
                    }

                    var results = await CrossPermissions.Current.RequestPermissionsAsync(new[] { Permission.Storage });
                    if (results.ContainsKey(Permission.Storage))
                        status = results[Permission.Storage];
                }

                if (status == PermissionStatus.Granted)
                {
                    // This is set on the shared download manager for each download and captures
                    // this event's arguments. It names the file from the URL, Content-Disposition
                    // and MIME type in the public Downloads folder, and the open action builds the
                    // same path the same way.
                    CrossDownloadManager.Current.PathNameForDownloadedFile = new Func<Plugin.DownloadManager.Abstractions.IDownloadFile, string>(
                         (f) =>
                         {
                             return System.IO.Path.Combine(Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryDownloads).AbsolutePath, URLUtil.GuessFileName(e.Url, e.ContentDisposition, e.Mimetype));
                         });

                    var file = CrossDownloadManager.Current.CreateDownloadFile(e.Url);
                    // Only Status changes matter; on COMPLETED, a snackbar offers to open the
                    // file.
                    file.PropertyChanged += new PropertyChangedEventHandler((sdr, evnt) =>
                    {
                        if (evnt.PropertyName == "Status")
                        {
                            if ((sdr as IDownloadFile).Status == DownloadFileStatus.COMPLETED)
                            {
                                Snackbar.Make(this.Window.DecorView.FindViewById(Android.Resource.Id.Content), this.GetString(Resource.String.wv_downloadCompleted), Snackbar.LengthLong)
                                    .SetAction(Resource.String.wv_downloadCompleted_open, new Action<View>((view) =>
                                    {
                                        var downloadManager = (DownloadManager)ApplicationContext.GetSystemService(Context.DownloadService);

                                        Intent intent = new Intent(Intent.ActionView);                                        
                                        string fileName = URLUtil.GuessFileName(e.Url, e.ContentDisposition, e.Mimetype);
                                        // The path matches the one given by
                                        // PathNameForDownloadedFile, because the same file-name
                                        // guess is used.
                                        var uri = Android.Net.Uri.FromFile(new Java.IO.File(System.IO.Path.Combine(Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryDownloads).AbsolutePath, fileName)));
                                        // The MIME type is chosen by substring tests on the name,
                                        // and the first match wins. report.docx matches .doc.
                                        // data.pdf.txt gets application/pdf because .pdf is tested
                                        // before .txt. .mp3 gets audio/x-wav and .png gets
                                        // image/jpeg.
                                        if (fileName.Contains(".doc") || fileName.Contains(".docx"))
                                        {
                                            // Word document
                                            intent.SetDataAndType(uri, "application/msword");
                                        }
                                        else if (fileName.Contains(".pdf"))
                                        {
                                            // PDF file
                                            intent.SetDataAndType(uri, "application/pdf");
                                        }
                                        else if (fileName.Contains(".ppt") || fileName.Contains(".pptx"))
                                        {
                                            // Powerpoint file
                                            intent.SetDataAndType(uri, "application/vnd.ms-powerpoint");
                                        }
                                        else if (fileName.Contains(".xls") || fileName.Contains(".xlsx"))
                                        {
                                            // Excel file
                                            intent.SetDataAndType(uri, "application/vnd.ms-excel");
                                        }
                                        else if (fileName.Contains(".zip") || fileName.Contains(".rar"))
                                        {
                                            // ZIP file
                                            intent.SetDataAndType(uri, "application/zip");
                                        }
                                        else if (fileName.Contains(".rtf"))
                                        {
                                            // RTF file
                                            intent.SetDataAndType(uri, "application/rtf");
                                        }
                                        else if (fileName.Contains(".wav") || fileName.Contains(".mp3"))
                                        {
                                            // WAV audio file
                                            intent.SetDataAndType(uri, "audio/x-wav");
                                        }
                                        else if (fileName.Contains(".gif"))
                                        {
                                            // GIF file
                                            intent.SetDataAndType(uri, "image/gif");
                                        }
                                        else if (fileName.Contains(".jpg") || fileName.Contains(".jpeg") || fileName.Contains(".png"))
                                        {
                                            // JPG file
                                            intent.SetDataAndType(uri, "image/jpeg");
                                        }
                                        else if (fileName.Contains(".txt"))
                                        {
                                            // Text file
                                            intent.SetDataAndType(uri, "text/plain");
                                        }
                                        else if (fileName.Contains(".3gp") || fileName.Contains(".mpg") || fileName.Contains(".mpeg") || fileName.Contains(".mpe") || fileName.Contains(".mp4") || fileName.Contains(".avi"))
                                        {
                                            // Video files
                                            intent.SetDataAndType(uri, "video/*");
                                        }
                                        else
                                        {
                                            // Any other name lets the chooser offer every app.
                                            intent.SetDataAndType(uri, "*/*");
                                        }

                                        // NewTask plus a chooser means the user picks the viewer
                                        // for each file.
                                        intent.SetFlags(ActivityFlags.NewTask);
                                        StartActivity(Intent.CreateChooser(intent, "Abrir arquivo"));
                                    })).SetActionTextColor(Android.Graphics.Color.White).Show();
                            }

                        }
                    });

                    CrossDownloadManager.Current.Start(file, true);
                }
                else if (status != PermissionStatus.Unknown)
                {
                    // Denied or other non-Unknown outcomes show the permission error; Unknown
                    // shows nothing.
                    this.RunOnUiThread(() =>
                    {
                        Snackbar.Make(this.Window.DecorView.FindViewById(Android.Resource.Id.Content), this.GetString(Resource.String.downloadErrorPermission), Snackbar.LengthLong).Show();
                    });
                }

            }
            catch (Exception ex)
            {
                // Any exception in the flow above shows the same permission error message.
                this.RunOnUiThread(() =>
                {
                    Snackbar.Make(this.Window.DecorView.FindViewById(Android.Resource.Id.Content), this.GetString(Resource.String.downloadErrorPermission), Snackbar.LengthLong).Show();
                });
            }
        }

        /// <summary>
        /// Drawer identifier counter, advanced while the items are built. Once they are added, it
        /// equals the unsubscribe item's identifier, and ident - 1 is the about item's.
        /// </summary>
        private int ident = 0;

        /// <summary>
        /// Identifier 0 loads the dashboard, ident unsubscribes, ident - 1 shows about, and any
        /// other identifier loads a configured page.
        /// </summary>
        public bool OnItemClick(Android.Views.View view, int position, IDrawerItem drawerItem)
        {
            // The home item also reaches the final else branch, which skips loading a page because
            // its identifier is not above 0 but still sets the toolbar title.
            if (drawerItem.Identifier == 0)
            {
                RunOnUiThread(() =>
                {
                    ltLoading.Visibility = Android.Views.ViewStates.Visible;
                });

                wvContent.LoadUrl(string.Format(config.Services.First(a => a.Name == "Dashboard").Url, config.Token.DadosUsuario.Username), commonHeaders);
            }

            // The progress dialog cannot be cancelled and stays open until the unsubscribe event
            // handler dismisses it.
            if (drawerItem.Identifier == ident)
            {
                (mDialog = new MaterialDialog.Builder(this)
                    .Cancelable(false)
                    .Typeface("Roboto-Medium.ttf", "Roboto-Light.ttf")
                    .ProgressIndeterminateStyle(false)
                    .Progress(true, 100)
                    .Content(Resource.String.unsubscribeAsyncTask)
                    .Build()).Show();
                // The task's result comes back as UNSUBSCRIBE_EVENT on the message bus, handled by
                // unsubscribeEvntAction.
                new UnsubscribeAsyncTask(this).Execute();
                return false;
            }
            else if (drawerItem.Identifier == ident - 1)
            {
                View aboutView = LayoutInflater.Inflate(Resource.Layout.DialogAboutLayout, null);
                var textView = aboutView.FindViewById<TextView>(Resource.Id.lblVersion);
                // The version name is read from the installed package info.
                textView.Text = "Versão: " + PackageManager.GetPackageInfo(PackageName, 0).VersionName;
                (new MaterialDialog.Builder(this)
                    .Cancelable(false)
                    .Typeface("Roboto-Medium.ttf", "Roboto-Light.ttf")
                    .CustomView(aboutView, true)
                    .PositiveText(Resource.String.ok)
                    .Build()).Show();
                return false;
            }
            else
            {

                // Identifier n loads config.Webviews[n - 1]; for example, identifier 2 loads
                // Webviews[1], whose PageUrl takes the username as {0}.
                if (drawerItem.Identifier > 0)
                {
                    RunOnUiThread(() =>
                    {
                        ltLoading.Visibility = Android.Views.ViewStates.Visible;
                    });

                    wvContent.LoadUrl(string.Format(config.Webviews[(int)drawerItem.Identifier - 1].PageUrl, config.Token.DadosUsuario.Username), commonHeaders);
                }

                // The item's Name is read as a StringHolder, and its Text becomes the toolbar
                // title.
                toolbar.Title = ((drawerItem as PrimaryDrawerItem).Name as Com.Mikepenz.Materialize.Holder.StringHolder).Text;

                return false;
            }
        }

        /// <summary>
        /// Back first closes an open drawer, then steps back through the WebView history, and only
        /// then leaves the activity.
        /// </summary>
        public override void OnBackPressed()
        {
            if (drawer.IsDrawerOpen)
            {
                drawer.CloseDrawer();
            }
            else
            {
                if (wvContent.CanGoBack())
                {
                    wvContent.GoBack();
                }
                else
                    base.OnBackPressed();
            }
        }

        protected override void OnResume()
        {
            base.OnResume();
            // A new handler is registered on each resume and removed on pause, so unsubscribe
            // results are handled only while this screen is in the foreground.
            unsubscribeEvntHandler = new MessageBusEventHandler()
            {
                EventId = UNSUBSCRIBE_EVENT,
                EventAction = unsubscribeEvntAction
            };
            MessageBus.Default.Register(unsubscribeEvntHandler);
        }

        protected override void OnPause()
        {
            MessageBus.Default.DeRegister(unsubscribeEvntHandler);
            base.OnPause();
            
        }

        /// <summary>
        /// Called for UNSUBSCRIBE_EVENT: closes the progress dialog, deletes the stored settings
        /// and opens login. Finishing the activity keeps Back from returning here.
        /// </summary>
        public async void unsubscribeEvntAction(object sender, MessageBusEvent evnt)
        {
            UnsubscribeEvent unsub = evnt as UnsubscribeEvent;
            // mDialog is the dialog opened by the unsubscribe click before the task started.
            mDialog.Dismiss();
            new LoginData().DeleteSettings();
            this.StartActivity(new Intent(this, typeof(LoginActivity)));
            this.Finish();
        }
    }
}
