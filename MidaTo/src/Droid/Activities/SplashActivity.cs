/*
 * Launcher splash screen: while resumed, it listens on the message bus for the configuration event
 * and starts ConfigAsyncTask. When the event arrives, it starts disk-cache downloads of each
 * configured page's two drawer icons, then opens the login screen and finishes itself.
 */
using System;
using Android;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Media;
using Android.OS;
using Android.Support.V7.App;
using Android.Widget;
using DSoft.Messaging;
using FFImageLoading;
using FFImageLoading.Cache;
using FFImageLoading.Work;
using MidaTo.Droid.Activities.Base;
using MidaTo.Droid.Classes.Events;
using MidaTo.Droid.Classes.Tasks;
using static MidaTo.Droid.Classes.Utils.Constants;

namespace MidaTo.Droid.Activities
{
    /// <summary>
    /// MainLauncher makes this the app's entry activity; it uses the splash theme in portrait.
    /// </summary>
    [Activity(Label = "@string/app_name", Icon = "@mipmap/ic_launcher", Theme = "@style/SplashTheme", MainLauncher = true, ScreenOrientation = ScreenOrientation.Portrait)]
    public class SplashActivity : MidatoActivity
    {

        MessageBusEventHandler configEvntHandler;

        protected override void OnResume()
        {
            base.OnResume();

            // The handler is registered before the task starts, so the result event has a
            // receiver.
            configEvntHandler = new MessageBusEventHandler()
            {
                EventId = CONFIG_EVENT,
                EventAction = configEvntAction
            };
            MessageBus.Default.Register(configEvntHandler);

            // The configuration result arrives through the message bus as CONFIG_EVENT, handled by
            // configEvntAction. The task starts on each resume, as a result posted while paused is lost.
            new ConfigAsyncTask(this).Execute();
        }

        protected override void OnPause()
        {
            // Removes the handler instance registered in OnResume.
            MessageBus.Default.DeRegister(configEvntHandler);
            base.OnPause();

        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.SplashLayout);
        }

        public async void configEvntAction(object sender, MessageBusEvent evnt)
        {
            // The event is cast to ConfigEvent, and its settings supply the pages whose icons are
            // fetched.
            ConfigEvent config = evnt as ConfigEvent;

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

            // Prefetches into the disk cache that MainActivity reads for the same URLs. The
            // downloads are not awaited, so login opens without waiting. The catch only covers
            // errors raised while starting a load, such as an empty Icons list, and the other
            // pages still continue.
            foreach (var itemWeb in config.settings.Webviews)
            {
                try
                {
                    ImageService.Instance.LoadUrl(itemWeb.Icons[0].IconBlue, TimeSpan.MaxValue)
                              .WithCache(CacheType.Disk)
                              .DownloadOnly();

                    ImageService.Instance.LoadUrl(itemWeb.Icons[0].IconWhite, TimeSpan.MaxValue)
                              .WithCache(CacheType.Disk)
                              .DownloadOnly();
                }
                catch (Exception ex)
                { }
            }

            // Finishing removes the splash screen from the back stack.
            StartActivity(new Intent(this, typeof(LoginActivity)));
            this.Finish();
        }
    }
}
