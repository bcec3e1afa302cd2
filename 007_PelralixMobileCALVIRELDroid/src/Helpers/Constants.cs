/*
 * Holds string, integer and configuration-change constants shared across the app. Most string
 * values equal their own names; the intent names are dotted strings under one common prefix, and
 * two values are prefixes ending in "id=".
 */
namespace Pelralix.Mobile.CALVIREL.Droid.Helpers
{
	public class Constants
	{
		public const string AppSecret = "APP_SECRET_PLACEHOLDER";

		public const string Token = "Token";
		public const string Username = "Username";
		public const string ContentSiteKey = "ContentSiteKey";
		public const string ProgramType = "ProgramType";
		public const string MemberId = "MemberId";
		/// <summary>
		/// The two request codes, 0 and 1, differ, so the two requests can be told apart when
		/// compared.
		/// </summary>
		public const int REQUEST_CAMERA = 0;
		public const int REQUEST_SECURE_LOGIN = 1;
		/// <summary>
		/// 0 matches no Android resource id, which lets it mark a lookup that found nothing, as
		/// Branding.GetTheme does.
		/// </summary>
		public const int ResourceNotFound = 0;
		public const string RefreshToken = "RefreshToken";
		public const string DisplayLifeTimeSavings = "DisplayLifeTimeSavings";
		public const string IsContactUsEnabled = "IsContactUsEnabled";
		public const string IsRegisteredCardVisa = "IsRegisteredCardVisa";
		public const string RefreshTokenExpirationTime = "RefreshTokenExpirationTime";
		public const string SaveUserName = "SaveUserName";
		public const string SaveUserNameKey = "SaveUserNameKey";
		public const string UseBiometrics = "UseBiometrics";
		public const string UserSaidNoToBiometrics = "UserSaidNoToBiometrics";
		public const string BiometricUserName = "BiometricUserName";
		public const string BiometricPassword = "BiometricPassword";
		public const string IsBiometricAvailable = "IsBiometricAvailable";
		public const string UserLoggedOut = "UserLoggedOut";
		/// <summary>
		/// These four names share one prefix and differ only in their last part; a sender and a
		/// receiver must use the exact same string.
		/// </summary>
		public const string IntentOfferUpdateMessage = "com.pelralix.calvirel.offerupdatemessage";
		public const string IntentClipOfferMessage = "com.pelralix.calvirel.clipoffermessage";
		public const string IntentLocationUpdateMessage = "com.pelralix.calvirel.locationupdatemessage";
		public const string IntentPushReceivedMessage = "com.pelralix.calvirel.pushreceivedmessage";
		/// <summary>
		/// Both end in "id=", so a package name appended to either forms a complete reference.
		/// </summary>
		public const string GooglePlayStoreUrl = "https://play.google.com/store/apps/details?id=";
		public const string GooglePlayApp = "market://details?id=";

		/// <summary>
		/// Internal, so only this assembly can read these: a day count of 122 and a launch minimum
		/// of 5.
		/// </summary>
		internal const int FeedBackDaysBetweenShow = 122;

		internal const int FeedbackMinLaunchCount = 5;

		internal const string LaunchCount = "LaunchCount";

		internal const string FeedbackComplete = "FeedbackComplete";

		internal const string LastFeedbackInquiry = "LastFeedbackInquiry";
		internal const string StoreOptions = "StoreOptions";
		internal const string Rewards = "Rewards";
		/// <summary>
		/// The configuration changes the scanner, search and list activities handle themselves instead
		/// of being recreated.
		/// </summary>
		public const Android.Content.PM.ConfigChanges ActivityConfigChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize;
	}
}
