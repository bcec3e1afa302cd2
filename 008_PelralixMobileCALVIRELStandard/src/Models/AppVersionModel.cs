/*
 * Holds iOS and Android version strings, and each setter raises PropertyChanged only when its
 * value changes.
 */
using MvvmHelpers;

namespace Pelralix.Mobile.CALVIREL.Standard.Models
{
    public class AppVersionModel : BaseModel
    {
        public string iOS {
            get;
            set => SetProperty(ref field, value);
        }

        public string Android {
            get;
            set => SetProperty(ref field, value);
        }
    }
}
