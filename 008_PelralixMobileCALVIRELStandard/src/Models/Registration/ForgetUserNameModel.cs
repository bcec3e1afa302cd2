/*
 * Holds one error message string and notifies bound listeners through the base model's
 * NotifyPropertyChanged only when the value actually changes.
 */
using Newtonsoft.Json;

namespace Pelralix.Mobile.CALVIREL.Standard.Models.Registration
{
    public class ForgetUserNameModel : BaseModel
    {
        private string errorMessage;
        public string ErrorMessage
        {
            get
            {
                return errorMessage;
            }
            set
            {
                // An ordinal, case-sensitive comparison: setting null over null, or the same text
                // again, returns early without raising a notification.
                if (string.Equals(errorMessage, value, StringComparison.Ordinal))
                    return;
                errorMessage = value;
                NotifyPropertyChanged(nameof(ErrorMessage));
            }
        }
    }
}
