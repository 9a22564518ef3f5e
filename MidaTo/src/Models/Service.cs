/*
 * Entry of Settings.Services, holding a name, a URL and an enabled flag read from JSON and kept in
 * Realm.
 */
using Newtonsoft.Json;
using Realms;

namespace MidaTo.Models
{
    [Preserve(AllMembers = true)]
    public class Service : RealmObject
    {
        [JsonProperty("enabled")]
        public bool Enabled { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("url")]
        public string Url { get; set; }
    }
}
