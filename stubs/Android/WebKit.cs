// Stand-in of Android.Webkit: a WebView that GETs its pages with the headers given, keeps their
// history and tells its client when a page finishes; nothing is rendered. The device follows
// links and raises downloads, as a user in the page would.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text.RegularExpressions;
using Android.Graphics;
using Android.Views;
using Stubs;

namespace Android.Webkit
{
    public class WebView : View
    {
        readonly List<KeyValuePair<string, IDictionary<string, string>>> history = new List<KeyValuePair<string, IDictionary<string, string>>>();
        WebViewClient client;

        /// <summary>
        /// The settings are only stored and Fetch never reads them, so JavaScript, file access and
        /// the like change nothing here.
        /// </summary>
        public WebSettings Settings { get; } = new WebSettings();
        public string Url { get; private set; }

        public event EventHandler<DownloadEventArgs> Download;

        public static void SetWebContentsDebuggingEnabled(bool enabled)
        {
        }

        public void SetWebViewClient(WebViewClient client)
        {
            this.client = client;
        }

        /// <summary>
        /// The chrome client is dropped, so it is never called.
        /// </summary>
        public void SetWebChromeClient(WebChromeClient client)
        {
        }

        public void LoadUrl(string url, IDictionary<string, string> additionalHttpHeaders)
        {
            history.Add(new KeyValuePair<string, IDictionary<string, string>>(url, additionalHttpHeaders));
            Fetch(url, additionalHttpHeaders);
        }

        public bool CanGoBack()
        {
            return history.Count > 1;
        }

        public void GoBack()
        {
            history.RemoveAt(history.Count - 1);
            Fetch(history.Last().Key, history.Last().Value);
        }

        /// <summary>
        /// A link in the page asks the client first; a link that it does not take loads here,
        /// without extra headers.
        /// </summary>
        internal void FollowLink(string url)
        {
            if (client == null || !client.ShouldOverrideUrlLoading(this, new WebResourceRequest(Android.Net.Uri.Parse(url))))
                LoadUrl(url, null);
        }

        internal void OnDownload(DownloadEventArgs e)
        {
            Download?.Invoke(this, e);
        }

        void Fetch(string url, IDictionary<string, string> headers)
        {
            var device = Device.Current;
            headers = headers ?? new Dictionary<string, string>();
            Url = url;
            device.Background(() =>
            {
                var request = new HttpRequestMessage(HttpMethod.Get, url);
                foreach (var header in headers)
                    request.Headers.Add(header.Key, header.Value);
                string status;
                try
                {
                    using (var response = Device.Http.Send(request))
                        status = ((int)response.StatusCode).ToString();
                }
                catch (HttpRequestException ex)
                {
                    status = "error: " + ex.Message;
                }
                device.Post(() =>
                {
                    device.Event("page " + url + " [" + string.Join(", ", headers.Select(h => h.Key + "=" + h.Value)) + "] " + status);
                    client?.OnPageFinished(this, url);
                });
            });
        }
    }

    public class WebViewClient : Java.Lang.Object
    {
        public virtual bool ShouldOverrideUrlLoading(WebView view, string url)
        {
            return false;
        }

        public virtual bool ShouldOverrideUrlLoading(WebView view, IWebResourceRequest request)
        {
            return ShouldOverrideUrlLoading(view, request.Url.ToString());
        }

        public virtual void OnPageFinished(WebView view, string url)
        {
        }
    }

    public interface IWebResourceRequest
    {
        Android.Net.Uri Url { get; }
    }

    class WebResourceRequest : Java.Lang.Object, IWebResourceRequest
    {
        public WebResourceRequest(Android.Net.Uri url)
        {
            Url = url;
        }

        public Android.Net.Uri Url { get; }
    }

    public class WebChromeClient : Java.Lang.Object
    {
    }

    public enum MixedContentHandling
    {
        AlwaysAllow = 0,
        NeverAllow = 1,
        CompatibilityMode = 2
    }

    public class WebSettings : Java.Lang.Object
    {
        public MixedContentHandling MixedContentMode { get; set; }
        public bool AllowContentAccess { get; set; }
        public bool AllowFileAccess { get; set; }
        public bool JavaScriptEnabled { get; set; }
        public bool LoadsImagesAutomatically { get; set; }
        public bool UseWideViewPort { get; set; }
        public bool AllowFileAccessFromFileURLs { get; set; }
        public bool AllowUniversalAccessFromFileURLs { get; set; }
        public bool DomStorageEnabled { get; set; }
        public bool LoadWithOverviewMode { get; set; }

        public void SetRenderPriority(RenderPriority priority)
        {
        }

        public void SetAppCacheEnabled(bool flag)
        {
        }

        public void SetAppCachePath(string appCachePath)
        {
        }

        public enum RenderPriority
        {
            Normal = 0,
            High = 1,
            Low = 2
        }
    }

    public class CookieManager : Java.Lang.Object
    {
        public static CookieManager Instance { get; } = new CookieManager();

        /// <summary>
        /// Does nothing in this stub.
        /// </summary>
        public void SetAcceptCookie(bool accept)
        {
        }

        public void SetAcceptThirdPartyCookies(WebView webview, bool accept)
        {
        }
    }

    public class CookieSyncManager : Java.Lang.Object
    {
        public static CookieSyncManager Instance { get; } = new CookieSyncManager();

        public void Sync()
        {
        }
    }

    public class DownloadEventArgs : EventArgs
    {
        public DownloadEventArgs(string url, string contentDisposition, string mimetype)
        {
            Url = url;
            ContentDisposition = contentDisposition;
            Mimetype = mimetype;
        }

        public string Url { get; }
        public string ContentDisposition { get; }
        public string Mimetype { get; }
    }

    public static class URLUtil
    {
        static readonly Dictionary<string, string> types = new Dictionary<string, string>
        {
            ["pdf"] = "application/pdf",
            ["doc"] = "application/msword",
            ["zip"] = "application/zip",
            ["txt"] = "text/plain",
            ["html"] = "text/html",
            ["png"] = "image/png",
            ["jpg"] = "image/jpeg"
        };

        /// <summary>
        /// The name that a download is saved under: the Content-Disposition's file name, else the
        /// last segment of the URL's path, else "downloadfile"; a name with no extension gets the
        /// MIME type's, or ".bin".
        /// </summary>
        public static string GuessFileName(string url, string contentDisposition, string mimeType)
        {
            string name = null;
            var given = Regex.Match(contentDisposition ?? "", "filename\\s*=\\s*\"?([^\";]+)\"?", RegexOptions.IgnoreCase);
            if (given.Success)
                name = given.Groups[1].Value.Trim();
            if (string.IsNullOrEmpty(name))
                name = System.Uri.UnescapeDataString(url.Split('?', '#')[0]).Split('/').Last();
            name = name.Split('/', '\\').Last();
            if (name.Length == 0)
                name = "downloadfile";
            // Only the seven types in the table give an extension, and a name that has a dot keeps
            // its own, where Android looks the type up in its full MIME table, gives .txt or .html
            // to other text types, and can change an extension that does not match the type.
            if (!name.Contains('.'))
                name += "." + (types.FirstOrDefault(t => t.Value == mimeType).Key ?? "bin");
            return name;
        }
    }
}
