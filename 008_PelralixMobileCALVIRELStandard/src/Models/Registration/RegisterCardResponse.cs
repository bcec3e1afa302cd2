/*
 * Describes the result of a card registration call, deserialized with Newtonsoft.Json, and answers
 * questions about it through small predicate methods. The response carries a numeric result read
 * from the JSON key "Value", the card type, member email, card id and PAN as longs, single-letter
 * date-of-birth and zip match flags, and a combined zip/DOB flag. The predicate methods compare
 * the letter flags with private constants, and IsValidCard combines the two ids with the base
 * model's IsValid. Each setter raises NotifyPropertyChanged only when the value differs, and
 * IsS3Card is kept out of JSON so it is only ever set in code.
 */
using Newtonsoft.Json;

namespace Pelralix.Mobile.CALVIREL.Standard.Models.Registration
{
    public class RegisterCardResponse : BaseModel
    {
        /// <summary>
        /// The same letter "U" means unmatched for the date-of-birth flag but unknown for the zip
        /// flag, so these constants must not be shared between the two checks.
        /// </summary>
        private const string DobStatusMatched = "M";
        private const string DobStatusUnmatched = "U";
        private const string DobStatusNull = "S";
        private const string ZipStatusMatched = "Y";
        private const string ZipStatusUnmatched = "N";
        private const string ZipStatusUnknown = "U";
        public RegisterCardResponse()
        {

        }

        private int registerCardResponseValue;
        /// <summary>
        /// Maps the JSON key "Value" onto this property, so the property name itself does not
        /// appear in the payload.
        /// </summary>
        [JsonProperty("Value")]
        public int RegisterCardResponseValue
        {
            get
            {
                return registerCardResponseValue;
            }
            set
            {
                if (registerCardResponseValue == value)
                    return;
                registerCardResponseValue = value;
                NotifyPropertyChanged(nameof(RegisterCardResponseValue));
            }
        }

        private string cardType;
        public string CardType
        {
            get
            {
                return cardType;
            }
            set
            {
                if (string.Equals(cardType, value, StringComparison.Ordinal))
                    return;
                cardType = value;
                NotifyPropertyChanged(nameof(CardType));
            }
        }

        private string memberEmail;
        public string MemberEmail
        {
            get => memberEmail;
            set
            {
                if (string.Equals(memberEmail, value, StringComparison.Ordinal))
                    return;
                memberEmail = value;
                NotifyPropertyChanged(nameof(MemberEmail));
            }
        }

        private long cardId;
        public long CardId
        {
            get => cardId;
            set
            {
                if (cardId == value)
                    return;
                cardId = value;
                NotifyPropertyChanged(nameof(CardId));
            }
        }

        private long panNumber;
        public long PanNumber
        {
            get => panNumber;
            set
            {
                if (panNumber == value)
                    return;
                panNumber = value;
                NotifyPropertyChanged(nameof(PanNumber));
            }
        }

        /// <summary>
        /// Holds one of the DobStatus letters, compared by the methods below; any other text,
        /// including null, counts as neither valid nor unmatched.
        /// </summary>
        private string dateOfBirthFlag;
        public string DateOfBirthFlag
        {
            get => dateOfBirthFlag;
            set
            {
                if (string.Equals(dateOfBirthFlag, value, StringComparison.Ordinal))
                    return;
                dateOfBirthFlag = value;
                NotifyPropertyChanged(nameof(DateOfBirthFlag));
            }
        }

        private string zipFlag;
        public string ZipFlag
        {
            get => zipFlag;
            set
            {
                if (string.Equals(zipFlag, value, StringComparison.Ordinal))
                    return;
                zipFlag = value;
                NotifyPropertyChanged(nameof(ZipFlag));
            }
        }

        private bool zipDobNull;
        public bool ZipDobNull
        {
            get => zipDobNull;
            set
            {
                if (zipDobNull == value)
                    return;
                zipDobNull = value;
                NotifyPropertyChanged(nameof(ZipDobNull));
            }
        }

        private bool isS3Card;
        /// <summary>
        /// Newtonsoft.Json skips this property in both directions, so it stays false after
        /// deserialization until code sets it.
        /// </summary>
        [JsonIgnore]
        public bool IsS3Card
        {
            get => isS3Card;
            set
            {
                if (isS3Card == value)
                    return;
                isS3Card = value;
                NotifyPropertyChanged(nameof(IsS3Card));
            }
        }
        /// <summary>
        /// A zip flag of "Y" or "U" counts as valid; "N", null or any other letter gives false.
        /// </summary>
        public bool IsZipCodeValid()
        {
            return ZipFlag == ZipStatusMatched || ZipFlag == ZipStatusUnknown;
        }
        /// <summary>
        /// Not simply the negation of IsZipCodeValid: a flag such as "X" or null makes both methods
        /// return false.
        /// </summary>
        public bool IsZipStatusUnmatched()
        {
            return ZipFlag == ZipStatusUnmatched;
        }
        public bool IsDobStatusUnmatched()
        {
            return DateOfBirthFlag == DobStatusUnmatched;
        }
        /// <summary>
        /// "M" or "S" counts as valid, so for a "U" flag this returns false while
        /// IsDobStatusUnmatched returns true.
        /// </summary>
        public bool IsDobValid()
        {
            return DateOfBirthFlag == DobStatusMatched || DateOfBirthFlag == DobStatusNull;
        }

        public bool IsAssociatedCard()
        {
            return ZipDobNull;
        }

        /// <summary>
        /// A card with both ids zero is rejected outright; if either is non-zero, for example
        /// CardId 0 and PanNumber 1234, the answer comes from the base model's IsValid.
        /// </summary>
        public bool IsValidCard()
        {
            if (CardId == 0 && PanNumber == 0)
                return false;
            else
                return IsValid;
        }
    }
}
