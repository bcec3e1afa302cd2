/*
 * Holds the details of one payment card: number, expiry, holder name, billing address, security
 * code and the amount tendered. Every property setter stores the value and calls the inherited
 * NotifyPropertyChanged only when the value actually differs. The Newtonsoft.Json attributes keep
 * the encrypted number and the encryption flag out of serialized JSON while the plain fields are
 * included. FindType works only on the string passed to it and returns a brand name from prefix
 * and length patterns. It neither reads nor sets this instance's CardNumber or Type.
 */
using Newtonsoft.Json;
using System;
using System.Text.RegularExpressions;

namespace Pelralix.Mobile.CALVIREL.Standard.Models.Order
{
    public class CardModel : BaseModel
    {
        /// <summary>
        /// The explicit parameterless constructor leaves every string field null, the amount null
        /// and the encryption flag false.
        /// </summary>
        public CardModel() { }
        string cardNumber, encryptedCardNumber, expiryMonth, expiryYear, type, firstName, lastName, addressOne, addressTwo, city, state, zip, securityCode, expiryDate;
        /// <summary>
        /// Being nullable, the tender amount can stay null, which is kept apart from an explicit
        /// zero.
        /// </summary>
        decimal? tenderAmount;
        public string CardNumber
        {
            get { return cardNumber; }
            set
            {
                if (!String.Equals(cardNumber, value, StringComparison.Ordinal))
                {
                    cardNumber = value;
                    NotifyPropertyChanged(BaseModel.PropertyName.CardNumber);
                }
            }
        }

        /// <summary>
        /// JsonIgnore makes Newtonsoft.Json leave this property out when serializing and skip it
        /// when deserializing.
        /// </summary>
        [JsonIgnore]
        public string EncryptedCardNumber
        {
            get { return encryptedCardNumber; }
            set
            {
                if (!String.Equals(encryptedCardNumber, value, StringComparison.Ordinal))
                {
                    encryptedCardNumber = value;
                    NotifyPropertyChanged(PropertyName.EncryptedCardNumber);
                }
            }
        }
        public string ExpiryMonth
        {
            get { return expiryMonth; }
            set
            {
                if (!String.Equals(expiryMonth, value, StringComparison.Ordinal))
                {
                    expiryMonth = value;
                    NotifyPropertyChanged(BaseModel.PropertyName.ExpiryMonth);
                }
            }
        }
        public string ExpiryYear
        {
            get { return expiryYear; }
            set
            {
                if (!String.Equals(expiryYear, value, StringComparison.Ordinal))
                {
                    expiryYear = value;
                    NotifyPropertyChanged(BaseModel.PropertyName.ExpiryYear);
                }
            }
        }
        public string Type
        {
            get { return type; }
            set
            {
                if (!String.Equals(type, value, StringComparison.Ordinal))
                {
                    type = value;
                    NotifyPropertyChanged(BaseModel.PropertyName.Type);
                }
            }
        }
        public string FirstName
        {
            get { return firstName; }
            set
            {
                if (!String.Equals(firstName, value, StringComparison.Ordinal))
                {
                    firstName = value;
                    NotifyPropertyChanged(BaseModel.PropertyName.FirstName);
                }
            }
        }
        public string LastName
        {
            get { return lastName; }
            set
            {
                if (!String.Equals(lastName, value, StringComparison.Ordinal))
                {
                    lastName = value;
                    NotifyPropertyChanged(BaseModel.PropertyName.LastName);
                }
            }
        }
        public string AddressOne
        {
            get { return addressOne; }
            set
            {
                if (!String.Equals(addressOne, value, StringComparison.Ordinal))
                {
                    addressOne = value;
                    NotifyPropertyChanged(BaseModel.PropertyName.AddressOne);
                }
            }
        }
        public string AddressTwo
        {
            get { return addressTwo; }
            set
            {
                if (!String.Equals(addressTwo, value, StringComparison.Ordinal))
                {
                    addressTwo = value;
                    NotifyPropertyChanged(BaseModel.PropertyName.AddressTwo);
                }
            }
        }
        public string City
        {
            get { return city; }
            set
            {
                if (!String.Equals(city, value, StringComparison.Ordinal))
                {
                    city = value;
                    NotifyPropertyChanged(BaseModel.PropertyName.City);
                }
            }
        }
        public string State
        {
            get { return state; }
            set
            {
                if (!String.Equals(state, value, StringComparison.Ordinal))
                {
                    state = value;
                    NotifyPropertyChanged(BaseModel.PropertyName.State);
                }
            }
        }
        public string Zip
        {
            get { return zip; }
            set
            {
                if (!String.Equals(zip, value, StringComparison.Ordinal))
                {
                    zip = value;
                    NotifyPropertyChanged(BaseModel.PropertyName.Zip);
                }
            }
        }
        public decimal? TenderAmount
        {
            get { return tenderAmount; }
            set
            {
                // Nullable decimal comparison treats null and 0 as different, so either change
                // notifies. Decimal equality ignores scale, so changing 5.0m to 5.00m raises no
                // notification.
                if (tenderAmount != value)
                {
                    tenderAmount = value;
                    NotifyPropertyChanged(PropertyName.TenderAmount);
                }
            }
        }
        public string SecurityCode
        {
            get { return securityCode; }
            set
            {
                if (!String.Equals(securityCode, value, StringComparison.Ordinal))
                {
                    securityCode = value;
                    NotifyPropertyChanged(PropertyName.SecurityCode);
                }
            }
        }
        public string ExpiryDate
        {
            get { return expiryDate; }
            set
            {
                if (!String.Equals(expiryDate, value, StringComparison.Ordinal))
                {
                    expiryDate = value;
                    NotifyPropertyChanged(PropertyName.ExpiryDate);
                }
            }
        }
        bool isEncrypted;
        /// <summary>
        /// Like EncryptedCardNumber, this flag is excluded from serialized JSON and is never filled
        /// from it.
        /// </summary>
        [JsonIgnore]
        public bool IsEncrypted
        {
            get { return isEncrypted; }
            set
            {
                if (isEncrypted != value)
                {
                    isEncrypted = value;
                    NotifyPropertyChanged(PropertyName.IsEncrypted);
                }
            }
        }
        /// <summary>
        /// Patterns are tried in order and the first match wins. Only digits are accepted, so
        /// spaces or dashes yield "Unknown Card", and a null argument makes Regex.Match throw. No
        /// checksum is computed; only the prefix and length are checked.
        /// </summary>
        public string FindType(string cardNumber)
        {

            // Visa means a 4 followed by 12 digits plus an optional 3 more, so 13 or 16 digits in
            // total; "4111111111111111" matches.
            if (Regex.Match(cardNumber, @"^4[0-9]{12}(?:[0-9]{3})?$").Success)
            {
                return "Visa";
            }
            else if (Regex.Match(cardNumber, @"^(?:5[1-5][0-9]{2}|222[1-9]|22[3-9][0-9]|2[3-6][0-9]{2}|27[01][0-9]|2720)[0-9]{12}$").Success)
            {
                // A four-digit prefix of 5100–5599 or 2221–2720, followed by 12 digits, makes 16
                // digits. A number starting 2720 matches, but one starting 2721 does not.
                return "MasterCard";
            }
            else if (Regex.Match(cardNumber, @"^3[47][0-9]{13}$").Success)
            {
                // A prefix of 34 or 37 followed by 13 digits gives 15 digits in total.
                return "AmericanExpress";
            }
            else if (Regex.Match(cardNumber, @"^6(?:011|5[0-9]{2})[0-9]{12}$").Success)
            {
                // A prefix of 6011 or 65 plus two digits, followed by 12 digits, gives 16 digits
                // in total.
                return "Discover";
            }
            else
            {
                // Everything else lands here, including the empty string, numbers with separators
                // and any length the patterns above do not allow.
                return "Unknown Card";
            }
        }


    }
}
