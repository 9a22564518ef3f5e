/*
 * Login screen that plays a looping background video and signs the user in by password or by
 * stored fingerprint credentials. A login click or fingerprint check shows a progress dialog and
 * starts LoginAsyncTask, whose result arrives as a LOGIN_EVENT on the message bus. A successful
 * login starts SubscribeAsyncTask, and its SUBSCRIBE_EVENT result closes the dialog, saves or
 * removes fingerprint credentials and opens MainActivity. Both bus handlers are registered in
 * OnResume and deregistered in OnPause, so events are handled only while the activity is resumed.
 * The fields loginEvnt and mDialog carry state from one step to the next, so a login task must be
 * started only after mDialog has been built.
 */
using System;

using Android;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Media;
using Android.OS;
using Android.Runtime;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Android.Support.Design.Widget;
using Plugin.Fingerprint;
using Plugin.Fingerprint.Abstractions;
using System.Globalization;
using Solrito.Criptografia;
using DSoft.Messaging;
using MidaTo.Droid.Classes.Events;
using MidaTo.Models;
using MidaTo.Data;
using MidaTo.Droid.Classes.Tasks;
using Android.Graphics;
using MidaTo.Droid.Activities.Base;
using Com.UniversalVideoViewLib;
using AFollestad.MaterialDialogs;
using Android.Support.V4.Hardware.Fingerprint;
using Android.Support.V4.App;
using Android.Support.V4.Content;
using Android.Support.V7.App;
using Mikepenz.Iconics;
using Mikepenz.Iconics.View;
using static MidaTo.Droid.Classes.Utils.Constants;

namespace MidaTo.Droid.Activities
{
    /// <summary>
    /// Locked to portrait, and the soft keyboard starts hidden even though the screen has text
    /// fields.
    /// </summary>
    [Activity(Theme = "@style/AppTheme", ScreenOrientation = ScreenOrientation.Portrait, WindowSoftInputMode = SoftInput.StateHidden)]
    public class LoginActivity : MidatoActivity, MediaPlayer.IOnPreparedListener, ISurfaceHolderCallback
    {
        [InjectView(Resource.Id.ivBackground)]
        UniversalVideoView ivBackground;
        [InjectView(Resource.Id.ltPrincipal)]
        FrameLayout ltPrincipal;
        [InjectView(Resource.Id.swDigital)]
        SwitchCompat swDigital;
        [InjectView(Resource.Id.etUsuario)]
        EditText etUsuario;
        [InjectView(Resource.Id.etSenha)]
        EditText etSenha;
        [InjectView(Resource.Id.ltLogin)]
        LinearLayout ltLogin;
        [InjectView(Resource.Id.ltBotoes)]
        LinearLayout ltBotoes;
        [InjectView(Resource.Id.tvBemVindo)]
        TextView tvBemVindo;

        /// <summary>
        /// Progress dialog built by btEntrar_Click or etUsuario_FocusChange and dismissed by the
        /// bus event actions, so it must exist before a login task runs.
        /// </summary>
        MaterialDialog mDialog;
        MediaPlayer mediaPlayer;
        /// <summary>
        /// Video position saved in OnPause and restored in OnResume. It starts at 0, so the first
        /// resume plays from the beginning.
        /// </summary>
        int currentPosition;
        /// <summary>
        /// Kept from the login event so subscribeEvntAction can read the token and fingerprint flag
        /// after the subscription finishes.
        /// </summary>
        LoginEvent loginEvnt;
        /// <summary>
        /// Settings read once in OnCreate. A non-null Token means a user from an earlier session is
        /// stored, which drives the greeting and BtLogin_Click.
        /// </summary>
        Settings config;
        /// <summary>
        /// Created anew on each OnResume, so OnPause must deregister the same instances that were
        /// registered.
        /// </summary>
        MessageBusEventHandler loginEvntHandler;
        MessageBusEventHandler subscribeEvntHandler;

        [InjectView(Resource.Id.btEntrar)]
        IconicsButton btEntrar;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
   
            SetContentView(Resource.Layout.Login);
            Cheeseknife.Inject(this);

            config = new LoginData().GetSettings();
            if (config.Token != null)
            {
                tvBemVindo.Visibility = ViewStates.Visible;
                // The name is lowercased first because ToTitleCase leaves all-uppercase words
                // unchanged. Lowercasing first makes an all-caps name come out with only the
                // initials capitalized.
                tvBemVindo.Text = GetString(Resource.String.tvBemVindo) + ", " + CultureInfo.CurrentCulture.TextInfo.ToTitleCase(config.Token.DadosUsuario.Name.ToLower());
            }

            ISurfaceHolder holder = ivBackground.Holder;
            holder.AddCallback(this);

            // Builds an android.resource URI from the package name and the raw resource id of the
            // wallpaper video.
            Android.Net.Uri uri = Android.Net.Uri.Parse("android.resource://" + Application.PackageName + "/" + Resource.Raw.wallpaper);
            ivBackground.SetVideoURI(uri);
            ivBackground.SetOnPreparedListener(this);

            FingerprintManagerCompat FPmanager = FingerprintManagerCompat.From(this);
            // The fingerprint switch is usable only when the device has the sensor and at least
            // one enrolled fingerprint.
            swDigital.Enabled = FPmanager.IsHardwareDetected && FPmanager.HasEnrolledFingerprints;

            // Before Lollipop the button gets explicit colors instead of relying on the theme.
            if (Build.VERSION.SdkInt < BuildVersionCodes.Lollipop)
            {
                btEntrar.SetTextColor(Color.White);
                btEntrar.SetBackgroundColor(Color.Blue);
            }
        }

        /// <summary>
        /// Result of the permission request made in swDigital_CheckedChange. A single granted
        /// result changes nothing; any other outcome warns the user and turns the switch off.
        /// </summary>
        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
        {
            if (requestCode == REQUEST_FINGERPRINT_PERM)
            {
                if (grantResults.Length == 1 && grantResults[0] == Permission.Granted)
                    return;

                Snackbar.Make(ltPrincipal, Resource.String.aviso_permission_fingerprint, Snackbar.LengthLong).Show();
                // Unchecking raises the switch's change handler again, but it returns at once for
                // an unchecked state, so no new request loops.
                swDigital.Checked = false;
            }
            else
            {
                base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            }
        }

        protected override void OnResume()
        {
            base.OnResume();

            loginEvntHandler = new MessageBusEventHandler(){
                EventId = LOGIN_EVENT,
                EventAction = loginEvntAction
            };

            subscribeEvntHandler = new MessageBusEventHandler() {
                EventId = SUBSCRIBE_EVENT,
                EventAction = subscribeEvntAction
            };

            // Resumes the video where OnPause left it.
            ivBackground.SeekTo(currentPosition);
            ivBackground.Start();

            MessageBus.Default.Register(loginEvntHandler);
            MessageBus.Default.Register(subscribeEvntHandler);
        }

        protected override void OnPause()
        {
            MessageBus.Default.DeRegister(loginEvntHandler);
            MessageBus.Default.DeRegister(subscribeEvntHandler);

            // Pausing before reading CurrentPosition makes the saved position match the frame
            // where playback stopped.
            ivBackground.Pause();
            currentPosition = ivBackground.CurrentPosition;

            base.OnPause();
        }

        #region ISurfaceHolderCallback implementations

        public void SurfaceCreated(ISurfaceHolder holder)
        {
            
        }

        public void SurfaceDestroyed(ISurfaceHolder holder)
        {

        }

        public void SurfaceChanged(ISurfaceHolder holder, Android.Graphics.Format format, int w, int h)
        {
            
        }

        #endregion

        #region IOnPreparedListener implementations
        
        /// <summary>
        /// Called once the video is prepared, and makes it repeat for as long as the screen is
        /// shown.
        /// </summary>
        public void OnPrepared(MediaPlayer player)
        {
            player.Looping = true;
        }

        #endregion

        #region Event actions
        /// <summary>
        /// A null token means the login failed. On success the progress dialog stays open until the
        /// subscription result arrives.
        /// </summary>
        public async void loginEvntAction(Object sender, MessageBusEvent evnt)
        {
            loginEvnt = evnt as LoginEvent;

            if(loginEvnt.token != null)
            {
                //Inscreve o app no alert de mensagens
                new SubscribeAsyncTask(this).Execute();                
            }
            else
            {
                mDialog.Dismiss();
                RunOnUiThread(() =>
                {               
                    // Non-cancelable alert, so the user must press its button to continue.
                    new MaterialDialog.Builder(this).Cancelable(false).Typeface("Roboto-Medium.ttf", "Roboto-Light.ttf").PositiveText(Resource.String.aviso_botao).Content(Resource.String.aviso_login).Build().Show();
                });
            }
        }

        /// <summary>
        /// Second stage after a successful login. The dialog is dismissed here whatever the
        /// outcome.
        /// </summary>
        public async void subscribeEvntAction(Object sender, MessageBusEvent evnt)
        {
            SubscribeEvent push = evnt as SubscribeEvent;

            mDialog.Dismiss();

            if (push.subscribed)
            {
                // Stored credentials change only when the event's fingerprint flag is false. With
                // the switch on, a successful fingerprint prompt saves the username and password.
                // With the switch off, any saved pair for that user is removed.
                if (swDigital.Checked && !loginEvnt.fingerprint)
                {
                    var result = await CrossFingerprint.Current.AuthenticateAsync(this.GetString(Resource.String.prompt_login_fingerprint));
                    if (result.Authenticated)
                        new LoginData().InsertFingerprintCredentials(loginEvnt.token.DadosUsuario.Username, loginEvnt.token.DadosUsuario.Password);
                }
                else if (!loginEvnt.fingerprint)
                {
                    new LoginData().RemoveFingerprintCredentials(loginEvnt.token.DadosUsuario.Username);
                }

                // Finish removes the login screen from the back stack once MainActivity opens.
                StartActivity(new Intent(this, typeof(MainActivity)));
                Finish();
            }
            else
            {
                RunOnUiThread(() =>
                {
                    // Failure to subscribe blocks entry and leaves the user on the login screen.
                    new MaterialDialog.Builder(this).Cancelable(false).Typeface("Roboto-Medium.ttf", "Roboto-Light.ttf").PositiveText(Resource.String.aviso_botao).Content(Resource.String.aviso_subscribe).Build().Show();
                });
            }
        }

        #endregion

        #region Inject event actions

        /// <summary>
        /// Turning the switch on asks for the fingerprint permission if it has not been granted.
        /// The answer is handled in OnRequestPermissionsResult.
        /// </summary>
        [InjectOnCheckedChange(Resource.Id.swDigital)]
        public void swDigital_CheckedChange(System.Object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            if (!e.IsChecked) return;

            if (ContextCompat.CheckSelfPermission(this, Manifest.Permission.UseFingerprint) != (int)Permission.Granted)
                ActivityCompat.RequestPermissions(this, new String[] { Manifest.Permission.UseFingerprint }, REQUEST_FINGERPRINT_PERM);
        }

        [InjectOnClick(Resource.Id.btEntrar)]
        public void btEntrar_Click(object sender, EventArgs e)
        {
            // Indeterminate, non-cancelable progress dialog shared with the bus event actions.
            mDialog = new MaterialDialog.Builder(this).Cancelable(false).Typeface("Roboto-Medium.ttf", "Roboto-Light.ttf")
                .ProgressIndeterminateStyle(false)
                .Progress(true, 100)
                .Content(Resource.String.content_login).Build();
            mDialog.Show();

            // false marks this as a password login, unlike the true passed from
            // etUsuario_FocusChange.
            new LoginAsyncTask(this, false).Execute(etUsuario.Text, etSenha.Text);
        }

        /// <summary>
        /// With a stored token the user skips the form. If fingerprint credentials are saved for
        /// that user, a fingerprint check is required first; otherwise MainActivity opens directly.
        /// Without a token the buttons are hidden and the form is shown.
        /// </summary>
        [InjectOnClick(Resource.Id.btLogin)]
        private async void BtLogin_Click(object sender, EventArgs e)
        {
            if (config.Token != null)
            {
                var fpCredentials = new LoginData().GetFingerprintCredentials(config.Token.DadosUsuario.Username);
                if (fpCredentials != null)
                {
                    var result = await CrossFingerprint.Current.AuthenticateAsync(this.GetString(Resource.String.prompt_login));
                    // A failed or cancelled check leaves the screen as it is, so the user can try
                    // again.
                    if (result.Authenticated)
                    {
                        StartActivity(new Intent(this, typeof(MainActivity)));
                        Finish();
                    }
                }
                else
                {
                    StartActivity(new Intent(this, typeof(MainActivity)));
                    Finish();
                }
            }
            else
            {
                ltBotoes.Visibility = ViewStates.Gone;
                ltLogin.Visibility = ViewStates.Visible;
            }
        }

        /// <summary>
        /// When the username field loses focus, saved fingerprint credentials for the typed name
        /// are looked up. If they exist and the fingerprint check succeeds, the saved pair is sent
        /// to the login task with true, so no password has to be typed.
        /// </summary>
        [InjectOnFocusChange(Resource.Id.etUsuario)]
        public async void etUsuario_FocusChange(object sender, View.FocusChangeEventArgs e)
        {
            if (!e.HasFocus)
            {
                var fpCredentials = new LoginData().GetFingerprintCredentials(etUsuario.Text);
                if (fpCredentials != null)
                {
                    var result = await CrossFingerprint.Current.AuthenticateAsync(this.GetString(Resource.String.prompt_login));
                    if (result.Authenticated)
                    {
                        mDialog = new MaterialDialog.Builder(this).Cancelable(false).Typeface("Roboto-Medium.ttf", "Roboto-Light.ttf")
                            .ProgressIndeterminateStyle(false)
                            .Progress(true, 100)
                            .Content(Resource.String.content_login).Build();
                        mDialog.Show();

                        new LoginAsyncTask(this, true).Execute(fpCredentials.Username, fpCredentials.Password);
                    }
                }
            }
        }
        #endregion
    }
}
