// Replacement of the app's server, which can't be had here: a small HTTP server on 127.0.0.1
// that does its work from data.json beside it (one client's settings, its users and a file to
// download). It checks credentials and issues sessions, answers the portal's pages only with
// the client's id and a session's page token, serves the icons and the file, and keeps the push
// subscriptions and the notifications reported. "~/" in the data stands for its own address.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Stubs
{
    /// <summary>
    /// Handles one request at a time: Listen awaits each context and runs Handle on it before
    /// taking the next, and returns once Dispose stops the listener. Handle parses the body as
    /// JSON, lets Answer choose the reply by path, turns any exception into a 500 with its message,
    /// and logs method, path with query and status to Requests and the Request event. Answer tries
    /// config, authenticate and the push report first, which need no headers, then icons, files by
    /// exact path, portal pages and other /api paths. Page looks tokens up only in PageSessions and
    /// Signed only in Sessions, both after checking the clientid header.
    /// </summary>
    public class Server : IDisposable
    {
        // A blank 1x1 PNG, for every icon.
        static readonly byte[] icon = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mNkYPhfDwAChwGA60e6kgAAAABJRU5ErkJggg==");
        readonly HttpListener listener = new HttpListener();
        readonly JObject client;
        readonly JArray users;
        readonly JArray files;

        public Server(string url, string dataFile = null)
        {
            Url = url.TrimEnd('/');
            var data = JObject.Parse(File.ReadAllText(dataFile ?? Path.Combine(AppContext.BaseDirectory, "data.json")).Replace("~/", Url + "/"));
            client = (JObject)data["client"];
            users = (JArray)data["users"];
            files = (JArray)data["files"];
            listener.Prefixes.Add(Url + "/");
            listener.Start();
            Task.Run(Listen);
        }

        public string Url { get; }

        /// <summary>
        /// The sessions: each service token, and each page token, with its user.
        /// </summary>
        public Dictionary<string, JObject> Sessions { get; } = new Dictionary<string, JObject>();
        public Dictionary<string, JObject> PageSessions { get; } = new Dictionary<string, JObject>();

        /// <summary>
        /// Each subscribed device token, with its user's name.
        /// </summary>
        public Dictionary<string, string> Subscriptions { get; } = new Dictionary<string, string>();
        public List<string> Notifications { get; } = new List<string>();
        public List<string> Requests { get; } = new List<string>();

        public event Action<string> Request;

        async Task Listen()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = await listener.GetContextAsync();
                }
                catch (Exception) when (!listener.IsListening)
                {
                    return;
                }
                Handle(context);
            }
        }

        void Handle(HttpListenerContext context)
        {
            var request = context.Request;
            var response = context.Response;
            string body = new StreamReader(request.InputStream).ReadToEnd();
            var json = body.Length > 0 ? JObject.Parse(body) : new JObject();
            string path = request.Url.AbsolutePath;
            byte[] answer;
            try
            {
                answer = Answer(request, response, path, json);
            }
            catch (Exception ex)
            {
                response.StatusCode = 500;
                answer = Encoding.UTF8.GetBytes(ex.Message);
            }
            string line = request.HttpMethod + " " + request.Url.PathAndQuery + " " + response.StatusCode;
            Requests.Add(line);
            Request?.Invoke(line);
            response.ContentLength64 = answer.Length;
            response.OutputStream.Write(answer, 0, answer.Length);
            response.Close();
        }

        byte[] Answer(HttpListenerRequest request, HttpListenerResponse response, string path, JObject json)
        {
            var file = files.FirstOrDefault(f => (string)f["path"] == path);
            if (path == "/api/config")
                return Json(response, client);
            if (path == "/api/authenticate")
                return Authenticate(response, (string)json["username"], (string)json["password"]);
            if (path == "/api/push/notification")
            {
                Notifications.Add((string)json["notificationId"]);
                return Json(response, new JObject());
            }
            if (path.StartsWith("/icons/"))
            {
                response.ContentType = "image/png";
                return icon;
            }
            if (file != null)
            {
                response.ContentType = (string)file["type"];
                response.AddHeader("Content-Disposition", "attachment; filename=\"" + file["name"] + "\"");
                return Encoding.UTF8.GetBytes((string)file["content"]);
            }
            if (path.StartsWith("/portal/"))
                return Page(request, response, path.Substring("/portal/".Length));
            if (path.StartsWith("/api/"))
                return Signed(request, response, path, json);
            return Refuse(response, 404, "não encontrado");
        }

        byte[] Authenticate(HttpListenerResponse response, string username, string password)
        {
            var user = users.FirstOrDefault(u => (string)u["username"] == username && (string)u["password"] == password);
            if (user == null)
                return Refuse(response, 401, "Usuário ou senha inválidos.");
            string token = Guid.NewGuid().ToString("N"), page = Guid.NewGuid().ToString("N");
            Sessions[token] = (JObject)user;
            PageSessions[page] = (JObject)user;
            var dados = new JObject(((JObject)user).Properties().Where(p => p.Name != "password"));
            return Json(response, new JObject { ["token"] = token, ["tokenWebView"] = page, ["dadosUsuario"] = dados });
        }

        bool FromClient(HttpListenerRequest request)
        {
            return request.Headers["clientid"] == (string)client["clientId"];
        }

        byte[] Page(HttpListenerRequest request, HttpListenerResponse response, string page)
        {
            if (!FromClient(request) || !PageSessions.TryGetValue(request.Headers["token"] ?? "", out var user))
                return Refuse(response, 401, "sessão inválida");
            response.ContentType = "text/html; charset=utf-8";
            return Encoding.UTF8.GetBytes("<html><body><h1>" + page + "</h1><p>" + user["name"] + "</p></body></html>");
        }

        /// <summary>
        /// The services of a signed-in user: the client's id and a session's token go with them.
        /// </summary>
        byte[] Signed(HttpListenerRequest request, HttpListenerResponse response, string path, JObject json)
        {
            if (!FromClient(request) || !Sessions.TryGetValue(request.Headers["token"] ?? "", out var user))
                return Refuse(response, 401, "sessão inválida");
            string device = (string)json["deviceToken"];
            switch (path)
            {
                case "/api/dashboard":
                    return Json(response, new JObject { ["usuario"] = user["name"], ["alunos"] = user["students"], ["notificacoes"] = Notifications.Count });
                case "/api/push/subscribe":
                    if (string.IsNullOrEmpty(device))
                        return Refuse(response, 400, "aparelho sem token de notificação");
                    Subscriptions[device] = (string)user["username"];
                    return Json(response, new JObject());
                case "/api/push/unsubscribe":
                    Subscriptions.Remove(device ?? "");
                    return Json(response, new JObject());
            }
            return Refuse(response, 404, "não encontrado");
        }

        static byte[] Json(HttpListenerResponse response, JToken value)
        {
            response.ContentType = "application/json; charset=utf-8";
            return Encoding.UTF8.GetBytes(value.ToString(Formatting.None));
        }

        static byte[] Refuse(HttpListenerResponse response, int status, string erro)
        {
            response.StatusCode = status;
            return Json(response, new JObject { ["erro"] = erro });
        }

        public void Dispose()
        {
            listener.Stop();
            listener.Close();
        }
    }
}
