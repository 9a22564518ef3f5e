using Realms;

namespace MidaTo.Models
{
    /// <summary>
    /// A student of the signed-in user; the app reads none of its members.
    /// </summary>
    [Preserve(AllMembers = true)]
    public class Student : RealmObject
    {
    }
}
