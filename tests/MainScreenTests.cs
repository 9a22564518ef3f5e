/*
 * Drives the main screen after the sign-in as maria that the constructor does: the side menu built
 * from the client's pages, pages loaded in the WebView, back handling, links and downloads saved
 * under the device's folder. Results are read on the device (views, intents, dialogs, snackbar,
 * files) and in the server's request log, where a status of 200 for a portal page shows that the
 * app sent the client id and a page token.
 */
using System.IO;
using System.Linq;
using Android.Content;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using FFImageLoading.Drawables;
using MidaTo.Droid;
using MidaTo.Droid.Activities;
using MidaTo.Droid.Classes.Utils;
using Mikepenz.MaterialDrawer.Models;
using Xunit;

namespace MidaTo.Tests
{
    public class MainScreenTests : AppTest
    {
        public MainScreenTests()
        {
            SignIn();
        }

        WebView Web => Find<WebView>("wvContent");

        string Downloads => Path.Combine(Folder, "Download");

        [Fact]
        public void SideMenu_HasHome_TheEnabledPagesWithTheirIcons_AboutAndUnsubscribe()
        {
            var items = Device.Drawer.DrawerItems.Cast<PrimaryDrawerItem>().ToList();

            // Identifiers skip 2 while positions don't: Home is 0, the two pages 1 and 3, About 4
            // and the unsubscribe item 5.
            Assert.Equal(new long[] { 0, 1, 3, 4, 5 }, items.Select(i => i.Identifier));
            Assert.Equal(new[] { "Agenda", "Boletim" }, items.Skip(1).Take(2).Select(i => i.Name.Text));
            Assert.All(items.Skip(1).Take(2), i => Assert.IsType<SelfDisposingBitmapDrawable>(i.Icon));
            Assert.All(items.Skip(1).Take(2), i => Assert.IsType<SelfDisposingBitmapDrawable>(i.SelectedIcon));
            // Exactly one request for the white agenda icon may reach the server while the whole
            // menu is built.
            Assert.Single(Server.Requests, "GET /icons/agenda_white.png 200");
        }

        [Fact]
        public void ChoosingAPage_LoadsItWithTheHeaders_ShowsLoadingUntilItFinishes_AndTitlesIt()
        {
            var boletim = Device.Drawer.DrawerItems[2];
            var loading = ViewStates.Gone;
            // The click and the read share one Run, so the loading view is caught before the page
            // finishes; once Run returns, the load has ended and the view is hidden again.
            Device.Run(() =>
            {
                ((MainActivity)Device.Top).OnItemClick(null, 2, boletim);
                loading = Find<View>("ltLoading").Visibility;
            });

            Assert.Equal(ViewStates.Visible, loading);
            Assert.False(Find<View>("ltLoading").IsShown);
            // Server.Page answers 200 only with the clientid header and a page token, so this
            // request line shows that the WebView sent both.
            Assert.Equal(Server.Url + "/portal/boletim?usuario=maria", Web.Url);
            Assert.Contains("GET /portal/boletim?usuario=maria 200", Server.Requests);
            Assert.Equal("Boletim", Find<Toolbar>("toolbar").Title);
            Assert.False(Device.Drawer.IsDrawerOpen);

            Device.Menu(0);
            Assert.Equal(Server.Url + "/portal/dashboard?usuario=maria", Web.Url);
            // Two loads of the dashboard: the one after sign-in and this one from Home.
            Assert.Equal(2, Server.Requests.Count(r => r == "GET /portal/dashboard?usuario=maria 200"));
        }

        [Fact]
        public void About_ShowsTheManifestsVersion()
        {
            Device.Menu(4);

            var about = Assert.Single(Device.Dialogs);
            Assert.Equal("Versão: 1.0", about.CustomView.FindViewById<TextView>(Resource.Id.lblVersion).Text);
            Assert.Equal("OK", about.PositiveText);
            Device.PressDialog();
            Assert.Empty(Device.Dialogs);
        }

        [Fact]
        public void Back_ClosesTheMenu_ThenGoesBackInThePage_ThenLeaves()
        {
            Device.Menu(1);
            // Opens the drawer so that the first Back has it to close.
            Device.Menu();

            Device.Back();
            Assert.False(Device.Drawer.IsDrawerOpen);
            Assert.Equal(Server.Url + "/portal/agenda?usuario=maria", Web.Url);
            Device.Back();
            Assert.Equal(Server.Url + "/portal/dashboard?usuario=maria", Web.Url);
            Device.Back();
            // The third Back leaves the main activity with no activity on top.
            Assert.Null(Device.Top);
        }

        [Fact]
        public void Links_WebOnesLoadInThePage_OthersStartAnIntent_AndBadOnesAreDropped()
        {
            Device.Link(Server.Url + "/portal/agenda");
            Assert.Equal(Server.Url + "/portal/agenda", Web.Url);
            Assert.False(Find<View>("ltLoading").IsShown);

            Device.Link("mailto:secretaria@escola.br");
            Device.Link("intent://scan/#Intent;scheme=zxing;action=com.google.zxing.client.android.SCAN;end");
            // This intent has no data and is dropped without a crash, so only two intents are
            // started.
            Device.Link("intent:#Intent;action=sem.fim");

            Assert.Equal(2, Device.Intents.Count);
            Assert.Equal(Intent.ActionView, Device.Intents[0].Action);
            Assert.Equal("mailto:secretaria@escola.br", Device.Intents[0].Data.ToString());
            Assert.Contains(Intent.CategoryBrowsable, Device.Intents[0].Categories);
            Assert.Equal("com.google.zxing.client.android.SCAN", Device.Intents[1].Action);
            Assert.Equal("zxing://scan/", Device.Intents[1].Data.ToString());
            Assert.Equal(Server.Url + "/portal/agenda", Web.Url);
        }

        [Fact]
        public void OlderLinkOverload_ConsumesTeamsLinks_AndLetsOthersLoad()
        {
            // Built directly to call the string overload of ShouldOverrideUrlLoading, with the
            // page's own loading view.
            var client = new CustomWebViewClient((AppCompatActivity)Device.Top, Find<LinearLayout>("ltLoading"));
            bool teams = false, web = true;
            Device.Run(() =>
            {
                teams = client.ShouldOverrideUrlLoading(Web, "msteams:/l/meetup-join/reuniao");
                web = client.ShouldOverrideUrlLoading(Web, "https://escola.br/aviso");
            });

            Assert.True(teams);
            Assert.False(web);
            Assert.True(Find<View>("ltLoading").IsShown);
        }

        [Fact]
        public void Download_GrantedWhenAsked_SavesTheFile_AndOffersToOpenIt()
        {
            // Asked before the permission is granted: the download waits, with its snackbar
            // logged, until Grant answers.
            Device.Download(Server.Url + "/files/boletim", "application/pdf", "attachment; filename=\"boletim.pdf\"");
            Assert.Contains("snackbar: Baixando arquivo…", Device.Events);
            Device.Grant("WRITE_EXTERNAL_STORAGE");

            string file = Path.Combine(Downloads, "boletim.pdf");
            // The file's content comes from the server's data and is written under the device's
            // Download folder.
            Assert.Equal("%PDF-1.4 Boletim de JOAO DA SILVA", File.ReadAllText(file));
            Assert.Equal("Download concluído", Device.Snackbar.Text);
            Device.PressSnackbar();
            Assert.Equal("chooser \"Abrir arquivo\": " + Intent.ActionView + " file://" + file + " application/pdf (NewTask)", Assert.Single(Device.Intents).ToString());
        }

        [Theory]
        [InlineData("relatorio.docx", "application/msword")]
        [InlineData("aula.mp3", "audio/x-wav")]
        [InlineData("dados.xyz", "*/*")]
        public void DownloadedFile_OpensWithTheTypeThatItsNameGives(string name, string type)
        {
            Device.Grant("WRITE_EXTERNAL_STORAGE");
            Device.Download(Server.Url + "/files/boletim", null, "attachment; filename=\"" + name + "\"");
            Device.PressSnackbar();

            Assert.True(File.Exists(Path.Combine(Downloads, name)));
            Assert.EndsWith("/" + name + " " + type + " (NewTask)", Assert.Single(Device.Intents).ToString());
        }

        [Fact]
        public void Download_Refused_ShowsTheWarning_AndSavesNothing()
        {
            Device.Download(Server.Url + "/files/boletim", "application/pdf", "attachment; filename=\"boletim.pdf\"");
            Device.Grant("WRITE_EXTERNAL_STORAGE", false);

            Assert.Equal("Sem permissão para salvar o arquivo.", Device.Snackbar.Text);
            // A refusal doesn't even create the Download folder.
            Assert.False(Directory.Exists(Downloads));
        }
    }
}
