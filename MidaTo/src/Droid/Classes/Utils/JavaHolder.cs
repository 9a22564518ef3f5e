/*
 * Java.Lang.Object wrapper that lets any .NET object travel through Java-typed APIs;
 * ObjectExtensions creates and unwraps it.
 */
namespace MidaTo.Droid.Classes.Utils
{
    public class JavaHolder : Java.Lang.Object
    {
        public readonly object Instance;

        public JavaHolder(object instance)
        {
            Instance = instance;
        }
    }
}
