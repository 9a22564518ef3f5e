/*
 * Tests drive a simulated device and server through the app's start, typed and refused sign-ins,
 * the main screen, sign-out and a second start. They check the server's request log and
 * subscriptions, the settings stored through LoginData, which views are shown, and the dialogs
 * raised. Each test starts from an app that is already running and may restart it or sign in
 * through inherited helpers. A separate class checks the round trip between .NET values and Java
 * objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using DSoft.Messaging;
using MidaTo.Data;
using MidaTo.Droid.Classes.Events;
using MidaTo.Droid.Classes.Tasks;
using MidaTo.Droid.Classes.Utils;
using Newtonsoft.Json.Linq;
using Xunit;

namespace MidaTo.Tests
{
    /// <summary>
    /// The first test asserts without doing anything first, so these tests rely on the inherited
    /// setup having already started the app and opened the first screen.
    /// </summary>
    public class StartAndSignInTests : AppTest
    {
        [Fact]
        public void Start_StoresTheClientsSettings_WarmsTheIcons_AndOpensTheSignIn()
        {
            Assert.Contains("midato_channel", Device.Channels.Keys);
            Assert.Contains("GET /api/config 200", Server.Requests);
            var settings = new LoginData().GetSettings();
            Assert.Equal(7, settings.ClientId);
            Assert.Equal(3, settings.Webviews.Count);
            Assert.Null(settings.Token);
            Assert.Contains("GET /icons/boletim_white.png 200", Server.Requests);
            Assert.Equal("LoginActivity", Top);
            Assert.True(Find<View>("ltBotoes").IsShown);
            Assert.False(Find<View>("ltLogin").IsShown);
            Assert.False(Find<View>("tvBemVindo").IsShown);
        }

        [Fact]
        public void Start_LeftWhileTheSettingsLoad_LoadsThemOnReturn_AndOpensTheSignIn()
        {
            // This captures the device's synchronization context so the request handler, which may
            // run on another thread, can post Home back onto the device.
            SynchronizationContext main = null;
            Restart(device =>
            {
                device.Run(() => main = SynchronizationContext.Current);
                Server.Request += line =>
                {
                    // Interlocked.Exchange nulls the captured context, so only the first config
                    // response sends the device home; later responses find null and the ?. skips
                    // the post.
                    if (line == "GET /api/config 200")
                        Interlocked.Exchange(ref main, null)?.Post(_ => device.Home(), null);
                };
            });
            Assert.Equal("SplashActivity", Top);

            Device.Open();
            Assert.Equal("LoginActivity", Top);
            // The interrupted load is not reused: the settings are fetched again when the app is
            // reopened, and the count also includes the earlier config requests.
            Assert.Equal(3, Server.Requests.Count(r => r == "GET /api/config 200"));
        }

        [Fact]
        public void TypedSignIn_SignsIn_Subscribes_AndOpensTheMainScreen()
        {
            Device.Click("btLogin");
            Assert.True(Find<View>("ltLogin").IsShown);
            Assert.False(Find<View>("ltBotoes").IsShown);
            Device.Type("etUsuario", "maria");
            Device.Type("etSenha", "senha123");
            Device.Click("btEntrar");

            // Events logs every dialog ever shown, while Dialogs holds only those still open. The
            // progress dialog must therefore be closed before the main screen opens.
            Assert.Contains("dialog: Entrar (in progress)", Device.Events);
            Assert.Empty(Device.Dialogs);
            Assert.Equal("MainActivity", Top);
            Assert.Equal("maria", Server.Subscriptions[Device.PushToken]);
            Assert.Equal("senha123", new LoginData().GetSettings().Token.DadosUsuario.Password);
        }

        /// <summary>
        /// A wrong password and an empty username are both expected to give the same warning and to
        /// store no token.
        /// </summary>
        [Theory]
        [InlineData("maria", "errada")]
        [InlineData("", "senha123")]
        public void RefusedSignIn_ShowsTheWarning_AndNoMainScreen(string username, string password)
        {
            SignIn(username, password);

            Assert.Equal("Usuário ou senha inválidos.", Assert.Single(Device.Dialogs).Content);
            Assert.Equal("LoginActivity", Top);
            Assert.Null(new LoginData().GetSettings().Token);
        }

        [Fact]
        public void RefusedSubscription_ShowsItsWarning_AndNoMainScreen()
        {
            // Without a push token the subscription step fails after the credentials are accepted,
            // so no subscription is recorded and no main screen opens.
            Restart(device => device.PushToken = null);
            SignIn();

            Assert.Equal("Não foi possível ativar as notificações deste aparelho.", Assert.Single(Device.Dialogs).Content);
            Assert.Equal("LoginActivity", Top);
            Assert.Empty(Server.Subscriptions);
        }

        [Fact]
        public void MainScreen_LoadsTheDashboardWithTheHeaders_TitlesItself_AndFillsTheMenu()
        {
            SignIn();

            var web = Find<WebView>("wvContent");
            Assert.Equal(Server.Url + "/portal/dashboard?usuario=maria", web.Url);
            // The page load must carry the client id 7 from the stored settings and the web view
            // token saved at sign-in as headers.
            Assert.Contains("page " + web.Url + " [clientid=7, token=" + new LoginData().GetSettings().Token.TokenWebView + "] 200", Device.Events);
            Assert.False(Find<View>("ltLoading").IsShown);
            Assert.Equal("MidaTo", Find<Toolbar>("toolbar").Title);
            // Five drawer items are expected; the unsubscribe test's Menu(5) picks the last one.
            Assert.Equal(5, Device.Drawer.DrawerItems.Count);
        }

        [Fact]
        public void Unsubscribe_DropsTheSubscriptionAndTheSession_AndSigningInAgainWorks()
        {
            SignIn();
            Device.Menu(5);

            Assert.Contains("dialog: Saindo… (in progress)", Device.Events);
            Assert.Empty(Device.Dialogs);
            Assert.Empty(Server.Subscriptions);
            Assert.Equal("LoginActivity", Top);
            Assert.False(Find<View>("tvBemVindo").IsShown);
            Assert.Null(new LoginData().GetSettings().Token);

            SignIn();
            Assert.Equal("MainActivity", Top);
        }

        [Fact]
        public void SecondStart_WelcomesTheUser_AndOpensTheMainScreenWithoutTyping()
        {
            SignIn();
            // The session stored by the first sign-in survives the restart, so the welcome text is
            // shown and btLogin opens the main screen without typing.
            Restart();

            Assert.True(Find<View>("tvBemVindo").IsShown);
            Assert.Equal("Bem-vindo, Maria Da Silva", Find<TextView>("tvBemVindo").Text);
            Device.Click("btLogin");
            Assert.Equal("MainActivity", Top);
            Assert.Contains("GET /portal/dashboard?usuario=maria 200", Server.Requests);
        }

        [Fact]
        public void DashboardTask_PostsTheServersJson_OrTheErrorWhenRefused()
        {
            SignIn();
            var posted = new List<DashboardEvent>();
            // The handler collects every DashboardEvent posted on the default bus, in order: one
            // per task run below.
            var handler = new MessageBusEventHandler { EventId = Constants.DASHBOARD_EVENT, EventAction = (sender, evnt) => posted.Add((DashboardEvent)evnt) };
            MessageBus.Default.Register(handler);
            try
            {
                Device.Run(() => new DashboardAsyncTask(Device.Application).Execute());
                // Clearing the server's sessions makes the second run's request be refused, which
                // should surface as an error containing 401.
                Server.Sessions.Clear();
                Device.Run(() => new DashboardAsyncTask(Device.Application).Execute());
            }
            finally
            {
                // Deregistering in finally keeps this handler off the shared default bus even when
                // a run throws.
                MessageBus.Default.DeRegister(handler);
            }

            Assert.Equal("MARIA DA SILVA", (string)JObject.Parse(posted[0].dashboard)["usuario"]);
            Assert.Equal("", posted[0].erro);
            Assert.Null(posted[1].dashboard);
            Assert.Contains("401", posted[1].erro);
        }
    }

    public class ObjectExtensionsTests
    {
        [Fact]
        public void JavaObjectWrapping_GivesTheValueBack_AndRefusesOtherJavaObjects()
        {
            Assert.Equal(42, 42.ToJavaObject().ToNetObject<int>());
            Assert.Equal("texto", "texto".ToJavaObject().ToNetObject<string>());
            // A null string wraps to null, while 0 wraps to a real object, so a default value is
            // not confused with null.
            Assert.Null(((string)null).ToJavaObject());
            Assert.NotNull(0.ToJavaObject());
            // A plain Java object that wraps no .NET value cannot be unwrapped and throws
            // InvalidOperationException.
            Assert.Throws<InvalidOperationException>(() => new Java.Lang.Object().ToNetObject<int>());
        }
    }
}
