using System.Net.Http;
using MidaTo.Models.ViewModels;
using Newtonsoft.Json;

namespace MidaTo.Services
{
    public class UserService
    {
        /// <summary>
        /// Signs in at the server. The password is kept with the user, for LoginActivity to store
        /// it for the fingerprint sign-in.
        /// </summary>
        public TokenViewModel GetAuthenticate(string username, string password)
        {
            var token = JsonConvert.DeserializeObject<TokenViewModel>(ServiceClient.Send(HttpMethod.Post, "/api/authenticate", new { username, password }));
            token.DadosUsuario.Password = password;
            return token;
        }
    }
}
