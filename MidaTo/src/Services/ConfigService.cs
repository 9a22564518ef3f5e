using System.Net.Http;
using Android.Content;
using MidaTo.Models;
using Newtonsoft.Json;

namespace MidaTo.Services
{
    public class ConfigService
    {
        /// <summary>
        /// The client's settings, as the server gives them. The context may be null.
        /// </summary>
        public Settings GetConfig(Context context)
        {
            return JsonConvert.DeserializeObject<Settings>(ServiceClient.Send(HttpMethod.Get, "/api/config"));
        }
    }
}
