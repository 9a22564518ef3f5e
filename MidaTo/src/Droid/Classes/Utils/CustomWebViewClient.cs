/*
 * WebViewClient that shows a loading overlay while web pages load and hides it when a page
 * finishes. URLs that are not web pages go to other apps instead. All overlay changes go through
 * the activity's RunOnUiThread.
 */
using Android.Content;
using Android.Webkit;
using Android.Widget;
using System;

namespace MidaTo.Droid.Classes.Utils
{
    public class CustomWebViewClient : WebViewClient
    {
        private LinearLayout ltLoading;
        [Obsolete]
        private const IntentUriType uriIntentScheme = IntentUriType.AndroidAppScheme;
        private Android.Support.V7.App.AppCompatActivity context;

        public CustomWebViewClient(Android.Support.V7.App.AppCompatActivity context, LinearLayout ltLoading)
        {
            this.ltLoading = ltLoading;
            this.context = context;
        }

        /// <summary>
        /// Older string overload. "msteams:" links return true, so the WebView does not load them
        /// and nothing else is done here. Any other URL shows the overlay and returns false so the
        /// WebView loads it.
        /// </summary>
        public override bool ShouldOverrideUrlLoading(WebView view, string url)
        {
            var teams = url.StartsWith("msteams:");
            if (!teams)
            {
                context.RunOnUiThread(() =>
                {
                    ltLoading.Visibility = Android.Views.ViewStates.Visible;
                });
                return false;
            }
            return true;
        }

        /// <summary>
        /// Newer overload. Only URLs starting with http, ignoring case, are loaded in the WebView
        /// with the overlay shown; every other scheme is handed to Android as an intent and is
        /// never loaded here.
        /// </summary>
        public override bool ShouldOverrideUrlLoading(WebView view, IWebResourceRequest request)
        {
            var url = request.Url.ToString();
            if (url.StartsWith("http", StringComparison.OrdinalIgnoreCase) || url.StartsWith("https", StringComparison.OrdinalIgnoreCase))
            {
                context.RunOnUiThread(() =>
                {
                    ltLoading.Visibility = Android.Views.ViewStates.Visible;
                });
                return false;
            }

            try
            {
                // Clearing the component and selector and adding the browsable category mean the
                // parsed URI cannot name a specific activity. Only activities that accept
                // browsable intents can receive it.
                Intent intent = Intent.ParseUri(url, uriIntentScheme);
                intent.AddCategory(Intent.CategoryBrowsable);
                intent.SetComponent(null);
                intent.SetSelector(null);
                view.Context.StartActivity(intent);
            }
            catch (Exception)
            {
            }
            // True is returned even when parsing or launching threw and was swallowed, so a bad
            // link simply does nothing.
            return true;
        }

        public override void OnPageFinished(WebView view, string url)
        {
            // Flushes the WebView's cookies to storage after each page load.
            CookieSyncManager.Instance.Sync();

            context.RunOnUiThread(() =>
            {
                ltLoading.Visibility = Android.Views.ViewStates.Gone;
            });
        }
    }
}
