/*
 * Holds three URL strings, sign-in, registration and existing-user, each raising PropertyChanged
 * through SetProperty only when changed.
 */
using MvvmHelpers;

namespace Pelralix.Mobile.CALVIREL.Standard.Models
{
    public class ConfigModel : BaseModel
    {
        public string SigninUrl {
            get;
            set => SetProperty(ref field, value);
        }

        public string RegistrationUrl {
            get;
            set => SetProperty(ref field, value);
        }

        public string ExistingUserUrl {
            get;
            set => SetProperty(ref field, value);
        }
    }
}
