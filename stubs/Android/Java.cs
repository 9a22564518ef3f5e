// Stand-in of Xamarin.Android's Java classes (Java.Lang, Java.IO, Java.Nio) and of the
// Android.Runtime binding types. There is no JVM here: these are plain .NET objects.
using System;

namespace Android.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name, string signature, string connector)
        {
        }
    }

    public interface IJavaObject
    {
    }
}

namespace Java.Lang
{
    public class Object : Android.Runtime.IJavaObject, IDisposable
    {
        public Object()
        {
        }

        public void Dispose()
        {
        }
    }
}

namespace Java.Nio
{
    public class ByteBuffer : Java.Lang.Object
    {
    }
}
