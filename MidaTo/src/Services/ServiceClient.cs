using System;
using System.IO;
using System.Net.Http;
using System.Text;
using MidaTo.Data;
using Newtonsoft.Json;

namespace MidaTo.Services
{
    /// <summary>
    /// Plain synchronous HTTP to the app's server, for the services, which run inside an
    /// AsyncTask's RunInBackground. A refused or failed call throws, and the task posts its message.
    /// </summary>
    internal static class ServiceClient
    {
        private static readonly HttpClient client = new HttpClient();

        /// <summary>
        /// The server's address: the one setting of the services, read here alone.
        /// </summary>
        private static string ServerUrl
        {
            get { return Environment.GetEnvironmentVariable("MIDATO_SERVER") ?? "http://127.0.0.1:5080"; }
        }

        /// <summary>
        /// A signed-in call sends the client's id and the session's token, as the portal's pages do.
        /// </summary>
        public static string Send(HttpMethod method, string path, object body = null, bool signedIn = false)
        {
            var request = new HttpRequestMessage(method, ServerUrl.TrimEnd('/') + path);
            if (signedIn)
            {
                var settings = new LoginData().GetSettings();
                request.Headers.Add("clientid", settings.ClientId.ToString());
                request.Headers.Add("token", settings.Token.Token);
            }
            if (body != null)
                request.Content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");

            using (var response = client.Send(request))
            {
                response.EnsureSuccessStatusCode();
                using (var reader = new StreamReader(response.Content.ReadAsStream()))
                    return reader.ReadToEnd();
            }
        }
    }
}
