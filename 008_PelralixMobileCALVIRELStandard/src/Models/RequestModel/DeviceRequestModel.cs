/*
 * Carries a device's token, type and operating-system version as three string properties, each
 * starting as null and updated through the inherited SetProperty.
 */
namespace Pelralix.Mobile.CALVIREL.Standard.Models.RequestModel
{
    public class DeviceRequestModel : BaseModel
    {
        private string deviceToken;
        public string DeviceToken
        {
            get { return deviceToken; }
            set { SetProperty(ref deviceToken, value); }
        }

        private string deviceType;
        public string DeviceType
        {
            get { return deviceType; }
            set { SetProperty(ref deviceType, value); }
        }

        private string osVersion;

        public string OSVersion
        {
            get { return osVersion; }
            set { SetProperty(ref osVersion, value); }
        }
    }
}
