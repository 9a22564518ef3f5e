/*
 * Covers push notifications and fingerprint sign-in on a fresh device for each test. Pushes go
 * through Device.Push and are checked both in the device's notifications, keyed by id, and in the
 * ids the server records. Fingerprint tests grant or refuse permissions, type on the login screen,
 * answer the prompt with Device.Finger and check stored credentials through LoginData, which sees
 * what the app stored.
 */
using System.Collections.Generic;
using System.Linq;
using Android.Widget;
using DSoft.Messaging;
using MidaTo.Data;
using MidaTo.Droid;
using MidaTo.Droid.Classes.Events;
using MidaTo.Droid.Classes.Utils;
using Xunit;

namespace MidaTo.Tests
{
    public class PushAndFingerprintTests : AppTest
    {
        /// <summary>
        /// Above int.MaxValue as written, so it needs the unchecked cast to compare with
        /// CurrentTextColor.
        /// </summary>
        const int SolritoMaisGray = unchecked((int)0xFF757575);

        void Push(string id, string title)
        {
            Device.Push(new Dictionary<string, string> { ["notificationId"] = id, ["title"] = title });
        }

        /// <summary>
        /// Grants the permission first, so turning the switch on asks for nothing.
        /// </summary>
        void TypedSignInWithTheSwitch()
        {
            Device.Grant("USE_FINGERPRINT");
            Device.Click("btLogin");
            Device.Type("etUsuario", "maria");
            Device.Type("etSenha", "senha123");
            Device.Check("swDigital", true);
            Device.Click("btEntrar");
        }

        [Fact]
        public void Push_ShowsANotification_ReportsIt_ReplacesItsId_AndTappedOpensTheSplash()
        {
            Push("5", "Reunião amanhã");
            // The id "5" becomes the notification's key 5.
            var shown = Device.Notifications[5];
            Assert.Equal("midato_channel", shown.ChannelId);
            Assert.Equal("MidaTo", shown.ContentTitle);
            Assert.Equal("Reunião amanhã", shown.ContentText);
            Assert.Equal(new[] { "5" }, Server.Notifications);

            Push("5", "Reunião adiada");
            // A second push with the same id replaces the first rather than adding one.
            Assert.Equal("Reunião adiada", Assert.Single(Device.Notifications).Value.ContentText);

            Device.TapNotification(5);
            Assert.Empty(Device.Notifications);
            // One GET of the config at boot and one more from the splash that the tap starts.
            Assert.Equal(2, Server.Requests.Count(r => r == "GET /api/config 200"));
            Assert.Equal("LoginActivity", Top);
        }

        [Fact]
        public void Push_WithoutAnId_ThrowsBeforeAnythingShows()
        {
            Device.Push(new Dictionary<string, string> { ["title"] = "Sem id" });

            Assert.IsType<KeyNotFoundException>(Assert.Single(Device.Crashes));
            // Cleared so that the crash check in AppTest.Dispose passes.
            Device.Crashes.Clear();
            Assert.Empty(Device.Notifications);
            Assert.Empty(Server.Notifications);
        }

        [Fact]
        public void TokenRefresh_LogsTheNewToken()
        {
            Device.RefreshToken("token-novo");

            Assert.Contains("D/FirebaseIIDService: Refreshed token: token-novo", Device.Events);
        }

        [Fact]
        public void FingerprintSwitch_IsEnabledOnlyWithASensorAndAFinger()
        {
            Assert.True(Find<CompoundButton>("swDigital").Enabled);

            // The setup runs before Boot on the same folder, so the app starts with no finger
            // enrolled.
            Restart(device => device.FingerprintEnrolled = false);
            Assert.False(Find<CompoundButton>("swDigital").Enabled);
        }

        [Fact]
        public void FingerprintSwitch_AsksForThePermission_AndTurnsOffWhenRefused()
        {
            Device.Click("btLogin");
            Device.Check("swDigital", true);
            Assert.Contains("permission asked: android.permission.USE_FINGERPRINT", Device.Events);

            Device.Grant("USE_FINGERPRINT", false);
            Assert.Equal("Sem a permissão, a entrada com digital não pode ser usada.", Device.Snackbar.Text);
            Assert.False(Find<CompoundButton>("swDigital").Checked);

            Device.Grant("USE_FINGERPRINT");
            Device.Check("swDigital", true);
            // Still one permission request: once granted, turning the switch on again doesn't ask.
            Assert.Single(Device.Events, e => e.StartsWith("permission asked"));
            Assert.True(Find<CompoundButton>("swDigital").Checked);
        }

        [Fact]
        public void TypedSignInWithTheSwitchOn_StoresTheCredentials_AndWithItOffRemovesThem()
        {
            TypedSignInWithTheSwitch();
            Assert.Equal("Confirme sua digital para entrar com ela nas próximas vezes", Device.Prompt.Reason);
            Device.Finger(true);

            Assert.Equal("senha123", new LoginData().GetFingerprintCredentials("maria").Password);
            Assert.Equal("MainActivity", Top);

            // Menu 5 leads back to sign-in; typing in again with the switch off deletes maria's
            // stored credentials.
            Device.Menu(5);
            SignIn();
            Assert.Null(new LoginData().GetFingerprintCredentials("maria"));
        }

        [Fact]
        public void LeavingTheUsername_WithStoredCredentials_SignsInWithTheFinger()
        {
            new LoginData().InsertFingerprintCredentials("maria", "senha123");
            var logins = new List<LoginEvent>();
            // MessageBus.Default is static and outlives the test, so the handler is removed in
            // finally even when an assertion fails.
            var handler = new MessageBusEventHandler { EventId = Constants.LOGIN_EVENT, EventAction = (sender, evnt) => logins.Add((LoginEvent)evnt) };
            MessageBus.Default.Register(handler);
            try
            {
                Device.Click("btLogin");
                Device.Type("etUsuario", "maria");
                Device.Leave("etUsuario");

                var prompt = Assert.IsType<CustomFingerprintDialogFragment>(Device.Prompt);
                Assert.Equal("Entrar com a digital", prompt.Reason);
                var cancel = prompt.View.FindViewById<Button>(Resource.Id.fingerprint_cancel);
                Assert.Equal("Cancelar", cancel.Text);
                Assert.Equal(SolritoMaisGray, cancel.CurrentTextColor);
                Assert.Equal(SolritoMaisGray, prompt.View.FindViewById<Button>(Resource.Id.fingerprint_ok).CurrentTextColor);
                Device.Finger(true);
            }
            finally
            {
                MessageBus.Default.DeRegister(handler);
            }

            // Exactly one login event, flagged as made with the finger.
            Assert.True(Assert.Single(logins).fingerprint);
            Assert.Equal("MainActivity", Top);
            Assert.Equal("senha123", new LoginData().GetFingerprintCredentials("maria").Password);
        }

        [Fact]
        public void LeavingTheUsername_WithAnUnknownFinger_DoesNothing()
        {
            new LoginData().InsertFingerprintCredentials("maria", "senha123");
            Device.Click("btLogin");
            Device.Type("etUsuario", "maria");
            Device.Leave("etUsuario");
            Device.Finger(false);

            Assert.Equal("LoginActivity", Top);
            Assert.Empty(Device.Dialogs);
            // A finger that isn't recognized leaves the user on the login screen and never reaches
            // authenticate.
            Assert.DoesNotContain(Server.Requests, r => r.StartsWith("POST /api/authenticate"));
        }

        [Fact]
        public void StoredSessionAndCredentials_AskForTheFingerBeforeTheMainScreen()
        {
            TypedSignInWithTheSwitch();
            Device.Finger(true);
            // Restart keeps the folder, so the session and credentials stored before survive into
            // the new boot.
            Restart();

            Device.Click("btLogin");
            Assert.Equal("LoginActivity", Top);
            Assert.Equal("Entrar com a digital", Device.Prompt.Reason);
            Device.Finger(true);
            Assert.Equal("MainActivity", Top);
        }
    }
}
