/*
 * Holds card entry fields: name, number, expiry, country, ZIP, security code and a save flag, each
 * notifying on change. Expiry is kept both as one ExpirationDate string and as separate month and
 * year strings, and nothing here keeps them in step.
 */
using MvvmHelpers;

namespace Pelralix.Mobile.CALVIREL.Standard.Models
{
    /// <summary>
    /// Equality inherited from BaseModel ignores every field declared here, so two cards that
    /// differ only in card details compare equal.
    /// </summary>
    public class CreditCard : BaseModel
    {
        public string NameOnCard {
            get;
            set => SetProperty(ref field, value);
        }

        public string CardNumber {
            get;
            set => SetProperty(ref field, value);
        }

        public string ExpirationDate {
            get;
            set => SetProperty(ref field, value);
        }

        public string ExpirationMonth {
            get;
            set => SetProperty(ref field, value);
        }

        public string ExpirationYear {
            get;
            set => SetProperty(ref field, value);
        }

        public string Country {
            get;
            set => SetProperty(ref field, value);
        }

        public string ZipCode {
            get;
            set => SetProperty(ref field, value);
        }

        public bool SaveForFutureUse {
            get;
            set => SetProperty(ref field, value);
        }

        public string SecurityCode {
            get;
            set => SetProperty(ref field, value);
        }
    }
}
