/*
 * Carries the six text values entered for registering a card: the card number and id, zip code,
 * password with its confirmation, and date of birth. Every property follows the same pattern,
 * where the setter compares the new value ordinally with its backing field, returns early when
 * they are equal, and otherwise stores it and calls the inherited NotifyPropertyChanged with the
 * property's own name. No parsing, trimming or cross-field checking happens here; the values are
 * kept exactly as assigned.
 */
using Newtonsoft.Json;

namespace Pelralix.Mobile.CALVIREL.Standard.Models.Registration
{
    public class RegisterCard : BaseModel
    {
        private string cardNumber;
        private string cardId;
        private string zipCode;
        private string password;
        private string confirmPassword;
        /// <summary>
        /// The date of birth is kept as raw text, so its format is whatever the caller supplies.
        /// </summary>
        private string dateOfBirth;

        public RegisterCard()
        {

        }

        public string CardNumber
        {
            get
            {
                return cardNumber;
            }
            set
            {
                // Ordinal equality is case-sensitive and treats two nulls as equal, so changing
                // "ab" to "AB" raises a notification but assigning null twice does not.
                if (string.Equals(cardNumber, value, StringComparison.Ordinal))
                    return;
                cardNumber = value;
                NotifyPropertyChanged(nameof(CardNumber));
            }
        }

        public string CardId
        {
            get
            {
                return cardId;
            }
            set
            {
                if (string.Equals(cardId, value, StringComparison.Ordinal))
                    return;
                cardId = value;
                NotifyPropertyChanged(nameof(CardId));
            }
        }

        public string ZipCode
        {
            get
            {
                return zipCode;
            }
            set
            {
                if (string.Equals(zipCode, value, StringComparison.Ordinal))
                    return;
                zipCode = value;
                NotifyPropertyChanged(nameof(ZipCode));
            }
        }
        /// <summary>
        /// Password and ConfirmPassword are stored independently; nothing in this class compares
        /// one with the other.
        /// </summary>
        public string Password
        {
            get
            {
                return password;
            }
            set
            {
                if (string.Equals(password, value, StringComparison.Ordinal))
                    return;
                password = value;
                NotifyPropertyChanged(nameof(Password));
            }
        }
        public string ConfirmPassword
        {
            get
            {
                return confirmPassword;
            }
            set
            {
                if (string.Equals(confirmPassword, value, StringComparison.Ordinal))
                    return;
                confirmPassword = value;
                NotifyPropertyChanged(nameof(ConfirmPassword));
            }
        }
        public string DateOfBirth
        {
            get
            {
                return dateOfBirth;
            }
            set
            {
                if (string.Equals(dateOfBirth, value, StringComparison.Ordinal))
                    return;
                dateOfBirth = value;
                NotifyPropertyChanged(nameof(DateOfBirth));
            }
        }
    }
}
