using System.Net.Http;
using Firebase.Iid;

namespace MidaTo.Services
{
    /// <summary>
    /// The push subscription of this device's token for the signed-in user, and the report of each
    /// notification shown.
    /// </summary>
    public class PushService
    {
        public void GetSubscribe()
        {
            ServiceClient.Send(HttpMethod.Post, "/api/push/subscribe", new { deviceToken = FirebaseInstanceId.Instance.Token }, signedIn: true);
        }

        public void GetUnsubscribe()
        {
            ServiceClient.Send(HttpMethod.Post, "/api/push/unsubscribe", new { deviceToken = FirebaseInstanceId.Instance.Token }, signedIn: true);
        }

        public void GetNotificationPending(string notificationId)
        {
            ServiceClient.Send(HttpMethod.Post, "/api/push/notification", new { notificationId, deviceToken = FirebaseInstanceId.Instance.Token });
        }
    }
}
