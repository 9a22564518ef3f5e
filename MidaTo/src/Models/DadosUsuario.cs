/*
 * Stores a user profile in Realm, filled from JSON whose keys map onto the properties, with role
 * and student lists held by the object.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Realms;

namespace MidaTo.Models
{
    [Preserve(AllMembers = true)]
    public class DadosUsuario : RealmObject
    {
        [JsonProperty("id")]
        public long Id { get; set; }

        [Newtonsoft.Json.JsonProperty("username")]
        public string Username { get; set; }    

        public string Password { get; set; }

        [Newtonsoft.Json.JsonProperty("name")]
        public string Name { get; set; }

        [Newtonsoft.Json.JsonProperty("roles")]
        public IList<Role> Roles { get; }

        [Newtonsoft.Json.JsonProperty("students")]
        public IList<Student> Students { get; }
    }
}
