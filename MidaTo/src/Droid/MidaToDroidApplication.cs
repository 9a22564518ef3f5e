/*
 * The Android application object runs one-time startup setup before any activity: it sets the
 * default font, registers itself as the navigation drawer's image loader, and creates a
 * high-importance notification channel on Android O and later. It also connects the fingerprint
 * plugin to whichever activity is current. As the drawer's image loader, it loads images with
 * Glide and returns the drawer's stock placeholder.
 */
using Android.App;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Icu.Util;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Widget;
using Calligraphy;
using Com.Bumptech.Glide;
using Java.Util.Zip;
using Mikepenz.MaterialDrawer.Utils;
using Org.Apache.Http.Protocol;
using MidaTo.Droid.Activities;
using Plugin.CurrentActivity;
using Plugin.Fingerprint;
using Plugin.Fingerprint.Abstractions;
using System;


namespace MidaTo.Droid {
    [Application(LargeHeap = true, ManageSpaceActivity = typeof(SplashActivity))]
    public class MidaToDroidApplication : Application, DrawerImageLoader.IDrawerImageLoader {
        /// <summary>
        /// Xamarin needs this constructor to create the managed object when Android instantiates
        /// the application.
        /// </summary>
        public MidaToDroidApplication(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
        }

        public override void OnCreate() {
            base.OnCreate();

            CalligraphyConfig.InitDefault( new CalligraphyConfig.Builder().SetDefaultFontPath("fonts/Roboto-Light.ttf").Build() );

            DrawerImageLoader.Init(this);

            // Notification channels exist only from API 26, so older versions skip this block.
            if( Build.VERSION.SdkInt >= BuildVersionCodes.O ) {

                NotificationManager notificationManager = (NotificationManager)GetSystemService( Context.NotificationService );

                NotificationChannel notificationChannel = new NotificationChannel( "midato_channel", "midato_channel", NotificationImportance.High );
                notificationManager.CreateNotificationChannel( notificationChannel );
            }

            // This must run before any fingerprint call, because the resolver below reads the
            // activity this tracks.
            CrossCurrentActivity.Current.Init( this );

            CrossFingerprint.SetCurrentActivityResolver( () => CrossCurrentActivity.Current.Activity );
            CrossFingerprint.SetDialogFragmentType<Classes.Utils.CustomFingerprintDialogFragment>();
        }

        public Drawable Placeholder(Context ctx) {
            return DrawerUIUtils.GetPlaceHolder(ctx);
        }

        /// <summary>
        /// Every tag gets the same placeholder as the one-argument overload.
        /// </summary>
        public Drawable Placeholder(Context ctx, string tag) {
            return DrawerUIUtils.GetPlaceHolder(ctx);
        }

        public void Set(ImageView imageView, Android.Net.Uri uri, Drawable placeholder) {
            Glide.With(imageView.Context)
                .Load(uri)
                .Into(imageView);
        }

        public void Cancel(ImageView imageView) {
            // nothing
        }
    }
}
