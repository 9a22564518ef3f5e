/*
 * Entry of DadosUsuario.Roles, keeping only the role description read from JSON.
 */
using Newtonsoft.Json;
using Realms;

namespace MidaTo.Models
{
    [Realms.Preserve(AllMembers = true)]
    public class Role : RealmObject
    {
        [Newtonsoft.Json.JsonProperty("description")]
        public string Description { get; set; }
    }
}
