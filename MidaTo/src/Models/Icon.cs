/*
 * Persists the blue, white and gray variants of an icon, each read as a string from its own JSON
 * key.
 */
using Newtonsoft.Json;
using Realms;

namespace MidaTo.Models
{
    [Preserve(AllMembers = true)]
    public class Icon : RealmObject
    {
        [JsonProperty("iconBlue")]
        public string IconBlue { get; set; }

        [JsonProperty("iconWhite")]
        public string IconWhite { get; set; }

        [JsonProperty("iconGray")]
        public string IconGray { get; set; }
    }
}
