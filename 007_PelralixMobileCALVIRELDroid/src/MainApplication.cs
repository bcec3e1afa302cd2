using System;
using System.Threading.Tasks;
using Android.Content;
using Xamarin.Essentials;

namespace Pelralix.Mobile.CALVIREL.Droid
{
    /// <summary>
    /// The app's kept values: the sign-in's settings in the app's preferences, and the
    /// credentials kept for a biometric sign-in in the secure storage.
    /// </summary>
    public partial class MainApplication
    {
        ISharedPreferences Preferences => GetSharedPreferences(PackageName, FileCreationMode.Private);

        public void SaveSet(string key, string value) => Preferences.Edit().PutString(key, value).Commit();

        public string RetrieveSet(string key) => Preferences.GetString(key, null);

        public void ClearSet(string key) => Preferences.Edit().Remove(key).Commit();

        public void SetStringForKey(string key, string value) => SaveSet(key, value);

        public string StringForKey(string key, string defaultValue) => Preferences.GetString(key, defaultValue);

        public void SetDateTimeForKey(string key, DateTime value) => SaveSet(key, value.ToString("o"));

        public void SetBoolForKey(string key, bool value) => Preferences.Edit().PutBoolean(key, value).Commit();

        public bool BoolForKey(string key, bool defaultValue) => Preferences.GetBoolean(key, defaultValue);

        public async Task<string> GetSecureStringForKey(string key, string defaultValue) => await SecureStorage.GetAsync(key) ?? defaultValue;

        public Task SetSecureStringForKey(string key, string value) => SecureStorage.SetAsync(key, value);
    }
}
