// Namespaces that the app's files import and use nothing from: one placeholder each, so that
// their using lines stand.
namespace Android.Icu.Util
{
    internal static class Placeholder
    {
    }
}

namespace Android.Net.Http
{
    internal static class Placeholder
    {
    }
}

namespace Java.Util.Zip
{
    internal static class Placeholder
    {
    }
}

namespace Org.Apache.Http.Protocol
{
    internal static class Placeholder
    {
    }
}

namespace FFImageLoading.Config
{
    internal static class Placeholder
    {
    }
}
