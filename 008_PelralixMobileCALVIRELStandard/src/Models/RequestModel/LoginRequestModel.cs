/*
 * Gathers the values sent when logging in or refreshing a session: a password, a refresh token, a
 * flag fixed at creation, and a group of lowercase or underscore-named properties for the grant
 * type, a second refresh token, and app, build and device details. Each settable property stores
 * its value only when it differs ordinally from the current one and then raises the base model's
 * NotifyPropertyChanged with its own name. Because none of the properties carries a JsonProperty
 * attribute, Newtonsoft.Json with default settings writes the property names as they stand, so the
 * lowercase spellings become the JSON keys.
 */
#nullable enable
using Newtonsoft.Json;

namespace Pelralix.Mobile.CALVIREL.Standard.Models.RequestModel
{
    public class LoginRequestModel : BaseModel
    {
        private string password;
        public string Password
        {
            get => password;
            set
            {
                if (string.Equals(password, value, StringComparison.Ordinal))
                    return;
                password = value;
                NotifyPropertyChanged(nameof(Password));
            }
        }

        /// <summary>
        /// RefreshToken and refresh_token have separate backing fields; assigning one leaves the
        /// other unchanged, so a caller must set whichever one is serialized or read.
        /// </summary>
        private string refreshToken;
        public string RefreshToken
        {
            get => refreshToken;
            set
            {
                if (string.Equals(refreshToken, value, StringComparison.Ordinal))
                    return;
                refreshToken = value;
                NotifyPropertyChanged(nameof(RefreshToken));
            }
        }

        /// <summary>
        /// A readonly field may be assigned in an init accessor, so IsRefreshToken can only be set
        /// in a constructor or object initializer and is fixed afterwards.
        /// </summary>
        private readonly bool isRefreshToken;
        public bool IsRefreshToken
        {
            get => isRefreshToken;
            // Assigning false leaves the default unchanged and returns early; assigning true
            // stores it and raises the notification during object initialization.
            init
            {
                if (isRefreshToken == value)
                    return;
                isRefreshToken = value;
                NotifyPropertyChanged(nameof(IsRefreshToken));
            }
        }

        private string grantType;
        /// <summary>
        /// nameof of this property yields "grant_type" exactly, so listeners see the same
        /// underscore name that the serializer uses as its key.
        /// </summary>
        public string grant_type
        {
            get => grantType;
            set
            {
                if (string.Equals(grantType, value, StringComparison.Ordinal))
                    return;
                grantType = value;
                NotifyPropertyChanged(nameof(grant_type));
            }
        }

        /// <summary>
        /// The field name differs from RefreshToken's backing field only by case and underscore,
        /// and the two must stay distinct for the two properties to hold separate values.
        /// </summary>
        private string refresh_Token;
        public string refresh_token
        {
            get => refresh_Token;
            set
            {
                if (string.Equals(refresh_Token, value, StringComparison.Ordinal))
                    return;
                refresh_Token = value;
                NotifyPropertyChanged(nameof(refresh_token));
            }
        }

        private string appName;
        public string appname
        {
            get => appName;
            set
            {
                if (string.Equals(appName, value, StringComparison.Ordinal))
                    return;
                appName = value;
                NotifyPropertyChanged(nameof(appname));
            }
        }

        private string appVersion;
        public string appversion
        {
            get => appVersion;
            set
            {
                if (string.Equals(appVersion, value, StringComparison.Ordinal))
                    return;
                appVersion = value;
                NotifyPropertyChanged(nameof(appversion));
            }
        }

        private string buildVersion;
        public string buildversion
        {
            get => buildVersion;
            set
            {
                if (string.Equals(buildVersion, value, StringComparison.Ordinal))
                    return;
                buildVersion = value;
                NotifyPropertyChanged(nameof(buildversion));
            }
        }

        private string manufacturerValue;
        /// <summary>
        /// Like the neighbouring device and app properties, this one only stores text supplied by
        /// the caller; nothing here reads the device or app itself.
        /// </summary>
        public string manufacturer
        {
            get => manufacturerValue;
            set
            {
                if (string.Equals(manufacturerValue, value, StringComparison.Ordinal))
                    return;
                manufacturerValue = value;
                NotifyPropertyChanged(nameof(manufacturer));
            }
        }

        private string osPlatform;
        public string osplatform
        {
            get => osPlatform;
            set
            {
                if (string.Equals(osPlatform, value, StringComparison.Ordinal))
                    return;
                osPlatform = value;
                NotifyPropertyChanged(nameof(osplatform));
            }
        }

        private string osVersion;
        public string osversion
        {
            get => osVersion;
            set
            {
                if (string.Equals(osVersion, value, StringComparison.Ordinal))
                    return;
                osVersion = value;
                NotifyPropertyChanged(nameof(osversion));
            }
        }
    }
}
