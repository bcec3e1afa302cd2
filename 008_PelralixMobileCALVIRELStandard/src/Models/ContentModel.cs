/*
 * Holds a site key, a content key and a language code, each raising PropertyChanged when changed.
 */
using MvvmHelpers;

namespace Pelralix.Mobile.CALVIREL.Standard.Models
{
    public class ContentModel : BaseModel
    {
        public string SiteKey {
            get;
            set => SetProperty(ref field, value);
        }

        public string ContentKey {
            get;
            set => SetProperty(ref field, value);
        }

        /// <summary>
        /// Starts as "en" without raising PropertyChanged.
        /// </summary>
        public string Language {
            get;
            set => SetProperty(ref field, value);
        } = "en";
    }
}
