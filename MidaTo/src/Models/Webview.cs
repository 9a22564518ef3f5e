using System.Collections.Generic;
using Newtonsoft.Json;
using Realms;

namespace MidaTo.Models
{
    /// <summary>
    /// A page of the portal shown in the side menu. PageUrl is a format string taking the
    /// username as {0}.
    /// </summary>
    [Preserve(AllMembers = true)]
    public class Webview : RealmObject
    {
        [JsonProperty("title")]
        public string Title { get; set; }

        [JsonProperty("enabled")]
        public bool Enabled { get; set; }

        [JsonProperty("pageUrl")]
        public string PageUrl { get; set; }

        [JsonProperty("icons")]
        public IList<Icon> Icons { get; }
    }
}
