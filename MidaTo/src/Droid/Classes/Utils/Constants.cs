/*
 * Shared identifiers: message bus event ids, matched through MessageBusEventHandler.EventId when
 * activities register, and integer request codes for permission prompts.
 */
namespace MidaTo.Droid.Classes.Utils
{
    public static class Constants
    {
        public const string CONFIG_EVENT = "1000";
        public const string LOGIN_EVENT = "1001";
        public const string DASHBOARD_EVENT = "1002";
        public const string SUBSCRIBE_EVENT = "1003";
        public const string UNSUBSCRIBE_EVENT = "1004";
        public const string PUSH_EVENT = "1005";
        public const int REQUEST_FINGERPRINT_PERM = 900;
        public const int REQUEST_WRITEEXTERNAL_PERM = 901;
    }
}
