/*
 * Restyles the fingerprint plugin's dialog. It sets the base DefaultColor to black and, once the
 * base view is inflated, relabels the cancel button from a string resource and gives the cancel
 * and OK buttons the app's gray color.
 */
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using Plugin.Fingerprint.Dialog;
using Android.Support.V4.Content;

namespace MidaTo.Droid.Classes.Utils
{
    public class CustomFingerprintDialogFragment : FingerprintDialogFragment
    {
        public CustomFingerprintDialogFragment()
        {
            this.DefaultColor = Color.Black;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // The base class must inflate first; the fingerprint_cancel and fingerprint_ok ids are
            // then looked up in its layout, and FindViewById returns null if an id is absent,
            // making the next lines throw.
            View view = base.OnCreateView(inflater, container, savedInstanceState);
            view.FindViewById<Button>(Resource.Id.fingerprint_cancel).Text = GetString(Resource.String.cancel);
            // ContextCompat.GetColor returns a packed ARGB int, which is wrapped in Color for
            // SetTextColor.
            view.FindViewById<Button>(Resource.Id.fingerprint_cancel).SetTextColor(new Color(ContextCompat.GetColor(this.Context, Resource.Color.solritomaisgray)));
            view.FindViewById<Button>(Resource.Id.fingerprint_ok).SetTextColor(new Color(ContextCompat.GetColor(this.Context, Resource.Color.solritomaisgray)));

            return view;
        }

    }
}
