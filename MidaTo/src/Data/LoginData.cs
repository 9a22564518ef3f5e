using System.Linq;
using MidaTo.Models;
using MidaTo.Models.ViewModels;
using Realms;

namespace MidaTo.Data
{
    /// <summary>
    /// The app's local store, on Realm: the client's settings, the signed-in session and the
    /// fingerprint credentials.
    /// </summary>
    public class LoginData
    {
        /// <summary>
        /// Settings.Token is not stored with the settings, so it is filled here from the stored
        /// session; it is null when no one is signed in.
        /// </summary>
        public Settings GetSettings()
        {
            var realm = Realm.GetInstance();
            Settings settings = realm.All<Settings>().FirstOrDefault();
            if (settings != null)
                settings.Token = realm.All<TokenViewModel>().FirstOrDefault();
            return settings;
        }

        public Settings InsertSettings(Settings settings)
        {
            var realm = Realm.GetInstance();
            realm.Write(() => realm.Add(settings, update: true));
            return settings;
        }

        /// <summary>
        /// One session at a time: a new sign-in replaces the one before.
        /// </summary>
        public TokenViewModel InsertToken(TokenViewModel token)
        {
            var realm = Realm.GetInstance();
            realm.Write(() =>
            {
                realm.RemoveAll<TokenViewModel>();
                realm.Add(token);
            });
            return token;
        }

        public FingerprintCredential GetFingerprintCredentials(string username)
        {
            return Realm.GetInstance().Find<FingerprintCredential>(username);
        }

        public void InsertFingerprintCredentials(string username, string password)
        {
            var realm = Realm.GetInstance();
            realm.Write(() => realm.Add(new FingerprintCredential { Username = username, Password = password }, update: true));
        }

        public void RemoveFingerprintCredentials(string username)
        {
            var realm = Realm.GetInstance();
            var credential = realm.Find<FingerprintCredential>(username);
            if (credential != null)
                realm.Write(() => realm.Remove(credential));
        }

        /// <summary>
        /// Ends the signed-in session. The client's settings stay, for the next sign-in.
        /// </summary>
        public void DeleteSettings()
        {
            var realm = Realm.GetInstance();
            realm.Write(() => realm.RemoveAll<TokenViewModel>());
        }
    }
}
