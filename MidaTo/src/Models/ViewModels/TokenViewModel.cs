using Newtonsoft.Json;
using Realms;

namespace MidaTo.Models.ViewModels
{
    /// <summary>
    /// The session given by the server at sign-in: Token goes with the services' calls,
    /// TokenWebView with the portal's pages.
    /// </summary>
    [Preserve(AllMembers = true)]
    public class TokenViewModel : RealmObject
    {
        [JsonProperty("token")]
        public string Token { get; set; }

        [JsonProperty("tokenWebView")]
        public string TokenWebView { get; set; }

        [JsonProperty("dadosUsuario")]
        public DadosUsuario DadosUsuario { get; set; }
    }
}
