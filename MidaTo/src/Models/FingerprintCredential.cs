/*
 * Saved username and password pair in Realm, one object per username.
 */
using Realms;

namespace MidaTo.Models
{
    [Preserve(AllMembers = true)]
    public class FingerprintCredential : RealmObject
    {
        [PrimaryKey]
        public string Username { get; set; }

        public string Password { get; set; }
    }
}
