/*
 * Holds the state of one checkout as bindable properties, and each setter stores a value and
 * raises NotifyPropertyChanged only when the new value differs from the current one.
 * CanProceedToCheckOut combines these properties. IsAnyMixedTenderEnabled matches BannerId against
 * a per-banner mixed-tender flag, AllowCheckoutExceptions lets an invalid address pass for a few
 * error codes or a blank error message, and CartInfo supplies the remaining-balance flag.
 * ErrorCode and ErrorMessage are read in that check but are not declared here, so they come from
 * the inherited BaseModel state of the same instance. CcgPaymentResponse is a plain container for
 * a payment-session result.
 */
using System;

namespace Pelralix.Mobile.CALVIREL.Standard.Models.Order
{
    /// <summary>
    /// Reference-typed properties compare with the static object.Equals, so a type that overrides
    /// Equals raises no notification for an equal but distinct instance, while other types notify
    /// on every new reference. String properties compare ordinally, so "abc" replaced by "ABC"
    /// counts as a change.
    /// </summary>
    public class CheckoutModel : BaseModel
    {
        private ShippingVerificationModel _shippingInfo;
        private ShoppingCart _cartInfo;
        private PaymentInfo _paymentInfo;
        private string _S3CookieIde;
        private string _S3TransactionId;
        /// <summary>
        /// Starts as an empty CardModel, so CardInfo is non-null until a caller assigns null.
        /// </summary>
        private CardModel _cardInfo = new CardModel();
        private string _token;
        private WarningLevels _warningLevel;
        private long _bannerId;
        private string _bannerName;
        private bool _isUnknownError;
        private bool _isJalvaviaMixTenderEnabled;
        private bool _isFlbMixTenderEnabled;
        private bool _isAddressSuggestionAvailable;
        private AddressSuggestionModel _addressSuggestion;
        private bool _isInvalidAddress;
        private bool _isAmazonMixTenderEnabled;
        private bool _isMobilePayRemainingEnabled;
        private CcgPaymentResponse _ccgPaymentResponse;

        public CheckoutModel()
        {
        }

        public ShippingVerificationModel ShippingInfo
        {
            get { return _shippingInfo; }
            // The equality guard skips both the store and the notification, so assigning the same
            // value twice raises one notification, not two.
            set
            {
                if (Equals(_shippingInfo, value))
                {
                    return;
                }

                _shippingInfo = value;
                NotifyPropertyChanged();
            }
        }

        public ShoppingCart CartInfo
        {
            get { return _cartInfo; }
            set
            {
                if (Equals(_cartInfo, value))
                {
                    return;
                }

                _cartInfo = value;
                NotifyPropertyChanged();
            }
        }

        public PaymentInfo PaymentInfo
        {
            get { return _paymentInfo; }
            set
            {
                if (Equals(_paymentInfo, value))
                {
                    return;
                }

                _paymentInfo = value;
                NotifyPropertyChanged();
            }
        }

        /// <summary>
        /// Cookies reads and writes the _S3CookieIde field, so the property and its backing field
        /// have different names.
        /// </summary>
        public string Cookies
        {
            get { return _S3CookieIde; }
            set
            {
                if (string.Equals(_S3CookieIde, value, StringComparison.Ordinal))
                {
                    return;
                }

                _S3CookieIde = value;
                NotifyPropertyChanged();
            }
        }

        public string S3TransactionId
        {
            get { return _S3TransactionId; }
            set
            {
                if (string.Equals(_S3TransactionId, value, StringComparison.Ordinal))
                {
                    return;
                }

                _S3TransactionId = value;
                NotifyPropertyChanged();
            }
        }

        public CardModel CardInfo
        {
            get { return _cardInfo; }
            set
            {
                if (Equals(_cardInfo, value))
                {
                    return;
                }

                _cardInfo = value;
                NotifyPropertyChanged();
            }
        }

        public string Token
        {
            get { return _token; }
            set
            {
                if (string.Equals(_token, value, StringComparison.Ordinal))
                {
                    return;
                }

                _token = value;
                NotifyPropertyChanged();
            }
        }

        public WarningLevels WarningLevel
        {
            get { return _warningLevel; }
            set
            {
                if (_warningLevel == value)
                {
                    return;
                }

                _warningLevel = value;
                NotifyPropertyChanged();
            }
        }

        /// <summary>
        /// BannerId is the only input that chooses which of the three mixed-tender flags
        /// IsAnyMixedTenderEnabled consults, so changing it alone can flip CanProceedToCheckOut
        /// without touching any flag.
        /// </summary>
        public long BannerId
        {
            get { return _bannerId; }
            set
            {
                if (_bannerId == value)
                {
                    return;
                }

                _bannerId = value;
                NotifyPropertyChanged();
            }
        }

        public string BannerName
        {
            get { return _bannerName; }
            set
            {
                if (string.Equals(_bannerName, value, StringComparison.Ordinal))
                {
                    return;
                }

                _bannerName = value;
                NotifyPropertyChanged();
            }
        }

        public bool IsUnknownError
        {
            get { return _isUnknownError; }
            set
            {
                if (_isUnknownError == value)
                {
                    return;
                }

                _isUnknownError = value;
                NotifyPropertyChanged();
            }
        }

        public bool IsJalvaviaMixTenderEnabled
        {
            get { return _isJalvaviaMixTenderEnabled; }
            set
            {
                if (_isJalvaviaMixTenderEnabled == value)
                {
                    return;
                }

                _isJalvaviaMixTenderEnabled = value;
                NotifyPropertyChanged();
            }
        }

        public bool IsFlbMixTenderEnabled
        {
            get { return _isFlbMixTenderEnabled; }
            set
            {
                if (_isFlbMixTenderEnabled == value)
                {
                    return;
                }

                _isFlbMixTenderEnabled = value;
                NotifyPropertyChanged();
            }
        }

        public bool IsAddressSuggestionAvailable
        {
            get { return _isAddressSuggestionAvailable; }
            set
            {
                if (_isAddressSuggestionAvailable == value)
                {
                    return;
                }

                _isAddressSuggestionAvailable = value;
                NotifyPropertyChanged();
            }
        }

        public AddressSuggestionModel AddressSuggestion
        {
            get { return _addressSuggestion; }
            set
            {
                if (Equals(_addressSuggestion, value))
                {
                    return;
                }

                _addressSuggestion = value;
                NotifyPropertyChanged();
            }
        }

        public bool IsInvalidAddress
        {
            get { return _isInvalidAddress; }
            set
            {
                if (_isInvalidAddress == value)
                {
                    return;
                }

                _isInvalidAddress = value;
                NotifyPropertyChanged();
            }
        }

        public bool IsAmazonMixTenderEnabled
        {
            get { return _isAmazonMixTenderEnabled; }
            set
            {
                if (_isAmazonMixTenderEnabled == value)
                {
                    return;
                }

                _isAmazonMixTenderEnabled = value;
                NotifyPropertyChanged();
            }
        }

        public bool IsMobilePayRemainingEnabled
        {
            get { return _isMobilePayRemainingEnabled; }
            set
            {
                if (_isMobilePayRemainingEnabled == value)
                {
                    return;
                }

                _isMobilePayRemainingEnabled = value;
                NotifyPropertyChanged();
            }
        }

        public CcgPaymentResponse CcgPaymentResponse
        {
            get { return _ccgPaymentResponse; }
            set
            {
                if (Equals(_ccgPaymentResponse, value))
                {
                    return;
                }

                _ccgPaymentResponse = value;
                NotifyPropertyChanged();
            }
        }

        /// <summary>
        /// Because &amp;&amp; binds tighter than ||, the first group is true when the banner's
        /// mixed tender and IsMobilePayRemainingEnabled are both on, or when
        /// CartInfo.IsRemainingBalance is true. CartInfo is read only when the mixed-tender part is
        /// false, and it must not be null at that point. For example, BannerId 4003 with
        /// IsAmazonMixTenderEnabled false, CartInfo.IsRemainingBalance true and IsInvalidAddress
        /// false gives true without calling AllowCheckoutExceptions.
        /// </summary>
        public bool CanProceedToCheckOut()
        {
            // Example: BannerId 1041 with IsJalvaviaMixTenderEnabled and
            // IsMobilePayRemainingEnabled both true, IsInvalidAddress true, and ErrorCode "40085"
            // gives true. The same state with ErrorCode "50000" and a non-blank ErrorMessage gives
            // false.
            return (IsAnyMixedTenderEnabled() && IsMobilePayRemainingEnabled ||
                CartInfo.IsRemainingBalance) && (!IsInvalidAddress || AllowCheckoutExceptions());
        }

        /// <summary>
        /// Lets an invalid address through when ErrorCode is exactly one of the four listed codes,
        /// compared ordinally, or when ErrorMessage is null, empty or whitespace. For example,
        /// ErrorCode "40084" passes whatever the message holds, and ErrorCode null with
        /// ErrorMessage "  " also passes. ErrorCode "40087" with ErrorMessage "Bad zip" fails.
        /// </summary>
        private bool AllowCheckoutExceptions()
        {
            return ErrorCode == "40084" ||
                ErrorCode == "40085" ||
                ErrorCode == "40086" ||
                ErrorCode == "40094" ||
                string.IsNullOrWhiteSpace(ErrorMessage);
        }

        /// <summary>
        /// Each flag counts only when BannerId equals the id paired with it. For example, BannerId
        /// 2287 with only IsJalvaviaMixTenderEnabled set gives false. Any other BannerId always
        /// gives false.
        /// </summary>
        public bool IsAnyMixedTenderEnabled()
        {
            // The three constants differ, so BannerId can match only one pair and only one flag is
            // ever consulted. Enabling a flag that belongs to a different banner has no effect.
            return BannerId == 1041L && IsJalvaviaMixTenderEnabled ||
                BannerId == 2287L && IsFlbMixTenderEnabled ||
                BannerId == 4003L && IsAmazonMixTenderEnabled;
        }
    }

    /// <summary>
    /// Plain holder with auto-properties and no change notification, so changing one of its members
    /// does not notify bindings. Assigning a new instance through CheckoutModel.CcgPaymentResponse
    /// does notify, because this type compares by reference there.
    /// </summary>
    public class CcgPaymentResponse
    {
        public string Id { get; set; }

        public CheckoutRequest CheckoutRequest { get; set; }

        public string MerchantId { get; set; }

        public string CheckoutSessionStatus { get; set; }

        public string CustomerId { get; set; }

        public string VendorMerchantId { get; set; }

        public string PaymentId { get; set; }
    }
}
