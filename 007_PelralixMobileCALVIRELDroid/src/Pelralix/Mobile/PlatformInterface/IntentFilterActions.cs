using Pelralix.Mobile.CALVIREL.Droid.Helpers;

namespace Pelralix.Mobile.PlatformInterface
{
    /// <summary>
    /// The actions of the app's local broadcasts, by what they tell of: the same strings the
    /// senders use (Constants).
    /// </summary>
    public static class IntentFilterActions
    {
        public const string OfferUpdateMessage = Constants.IntentOfferUpdateMessage;

        public const string ClipOfferMessage = Constants.IntentClipOfferMessage;

        public const string LocationUpdateMessage = Constants.IntentLocationUpdateMessage;

        public const string PushReceivedMessage = Constants.IntentPushReceivedMessage;
    }
}
