/*
 * Persists a logo as a type string plus a resource string, both read from JSON.
 */
using Newtonsoft.Json;
using Realms;

namespace MidaTo.Models
{
    [Preserve(AllMembers = true)]
    public class Logo : RealmObject
    {
        [JsonProperty("typeLogo")]
        public string TypeLogo { get; set; }

        [JsonProperty("resource")]
        public string Resource { get; set; }
    }
}
