using System.Net.Http;

namespace MidaTo.Services
{
    public class DashboardService
    {
        /// <summary>
        /// The signed-in user's dashboard, as the server's JSON text.
        /// </summary>
        public string GetDashboard()
        {
            return ServiceClient.Send(HttpMethod.Get, "/api/dashboard", signedIn: true);
        }
    }
}
