/*
 * Base activity for the app's screens. It wraps each activity's context with Calligraphy so custom
 * fonts apply, and it passes runtime permission results to the permissions plugin before the
 * default handling.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Webkit;
using Android.Widget;
using Java.Lang;
using MidaTo.Models;
using Android.Support.V7.App;
using Plugin.Permissions;
using MidaTo.Droid.Classes.Events;
using DSoft.Messaging;
using Calligraphy;

namespace MidaTo.Droid.Activities.Base
{
    public class MidatoActivity: AppCompatActivity
    {
        protected override void AttachBaseContext(Context context)
        {
            base.AttachBaseContext(CalligraphyContextWrapper.Wrap(context));
        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Android.Content.PM.Permission[] grantResults)
        {
            // The plugin completes its awaited permission requests from here, such as the storage
            // request in MainActivity's download handler.
            PermissionsImplementation.Current.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }
    }
}
