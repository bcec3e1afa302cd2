/*
 * Carries one promotion benefit as a bindable model, keyed by benefit, household and promotion
 * ids, with flags for online, in-store and bill-pay use, amounts, four detail lines, images and
 * colour. Every property follows one pattern: it compares the new value with the backing field
 * using equality suited to the type, returns with no side effect when they are equal, and
 * otherwise assigns and then calls NotifyPropertyChanged. Because assignment comes before the
 * notification, a handler that reads the property sees the new value. No setter touches another
 * property, so setters can run in any order.
 */
using System;
namespace Pelralix.Mobile.CALVIREL.Standard.Models.Benefits;

public class MemberPromotionBenefit : BaseModel
{
    private long _benefitId;
    private long _householdId;
    private bool _isOnlineShoppingEnabled;
    private bool _isInStoreShoppingEnabled;
    private bool _hasAdditionalOptions;
    private string _additionalOptionsIconUrl;
    private string _additionalOptionsButtonText;
    private bool _hasDotcomBanner;
    private string _externalLink;
    private bool _isDebit;
    private long _promotionId;
    private string _promotionType;
    private string _promotionName;
    private decimal _availableAmount;
    private decimal _originalAmount;
    private string _detailOne;
    private string _detailTwo;
    private string _detailThree;
    private string _detailFour;
    private string _benefitDescription;
    private string _backgroundColor;
    private string _imageUrl;
    private string _desktopImageUrl;
    private string _siteKey;
    private bool _productFlag;
    private string _rewardType;
    /// <summary>
    /// Kept apart from the BackgroundColor string; neither setter updates the other, so code that
    /// changes one must set both to keep them in step.
    /// </summary>
    private Microsoft.Maui.Graphics.Color _backgroundColorObject;
    private bool _isBillPayEnabled;
    private bool _isBillPayPurchaseEnabled;
    private string _eligibilityResponseCode;

    public long BenefitId { get => _benefitId; set { if (_benefitId == value) return; _benefitId = value; NotifyPropertyChanged(); } }
    public long HouseholdId { get => _householdId; set { if (_householdId == value) return; _householdId = value; NotifyPropertyChanged(); } }
    /// <summary>
    /// Bool setters notify only on a true/false flip, so assigning the same value twice raises at
    /// most one notification.
    /// </summary>
    public bool IsOnlineShoppingEnabled { get => _isOnlineShoppingEnabled; set { if (_isOnlineShoppingEnabled == value) return; _isOnlineShoppingEnabled = value; NotifyPropertyChanged(); } }
    public bool IsInStoreShoppingEnabled { get => _isInStoreShoppingEnabled; set { if (_isInStoreShoppingEnabled == value) return; _isInStoreShoppingEnabled = value; NotifyPropertyChanged(); } }
    public bool HasAdditionalOptions { get => _hasAdditionalOptions; set { if (_hasAdditionalOptions == value) return; _hasAdditionalOptions = value; NotifyPropertyChanged(); } }
    /// <summary>
    /// String setters use ordinal, case-sensitive comparison: null replacing null stays silent, but
    /// an empty string replacing null notifies, since the two are not equal.
    /// </summary>
    public string AdditionalOptionsIconUrl { get => _additionalOptionsIconUrl; set { if (string.Equals(_additionalOptionsIconUrl, value, StringComparison.Ordinal)) return; _additionalOptionsIconUrl = value; NotifyPropertyChanged(); } }
    public string AdditionalOptionsButtonText { get => _additionalOptionsButtonText; set { if (string.Equals(_additionalOptionsButtonText, value, StringComparison.Ordinal)) return; _additionalOptionsButtonText = value; NotifyPropertyChanged(); } }
    public bool HasDotcomBanner { get => _hasDotcomBanner; set { if (_hasDotcomBanner == value) return; _hasDotcomBanner = value; NotifyPropertyChanged(); } }
    public string ExternalLink { get => _externalLink; set { if (string.Equals(_externalLink, value, StringComparison.Ordinal)) return; _externalLink = value; NotifyPropertyChanged(); } }
    public bool IsDebit { get => _isDebit; set { if (_isDebit == value) return; _isDebit = value; NotifyPropertyChanged(); } }
    public long PromotionId { get => _promotionId; set { if (_promotionId == value) return; _promotionId = value; NotifyPropertyChanged(); } }
    public string PromotionType { get => _promotionType; set { if (string.Equals(_promotionType, value, StringComparison.Ordinal)) return; _promotionType = value; NotifyPropertyChanged(); } }
    public string PromotionName { get => _promotionName; set { if (string.Equals(_promotionName, value, StringComparison.Ordinal)) return; _promotionName = value; NotifyPropertyChanged(); } }
    /// <summary>
    /// decimal.Equals compares numeric value and ignores scale, so replacing 5.0m with 5.00m raises
    /// no notification even though the two format differently.
    /// </summary>
    public decimal AvailableAmount { get => _availableAmount; set { if (decimal.Equals(_availableAmount, value)) return; _availableAmount = value; NotifyPropertyChanged(); } }
    /// <summary>
    /// Stored independently of AvailableAmount; no setter here relates the two amounts, so any
    /// relationship between them rests with the caller.
    /// </summary>
    public decimal OriginalAmount { get => _originalAmount; set { if (decimal.Equals(_originalAmount, value)) return; _originalAmount = value; NotifyPropertyChanged(); } }
    /// <summary>
    /// The four detail strings are independent slots, and an unused slot can stay null without
    /// affecting the others.
    /// </summary>
    public string DetailOne { get => _detailOne; set { if (string.Equals(_detailOne, value, StringComparison.Ordinal)) return; _detailOne = value; NotifyPropertyChanged(); } }
    public string DetailTwo { get => _detailTwo; set { if (string.Equals(_detailTwo, value, StringComparison.Ordinal)) return; _detailTwo = value; NotifyPropertyChanged(); } }
    public string DetailThree { get => _detailThree; set { if (string.Equals(_detailThree, value, StringComparison.Ordinal)) return; _detailThree = value; NotifyPropertyChanged(); } }
    public string DetailFour { get => _detailFour; set { if (string.Equals(_detailFour, value, StringComparison.Ordinal)) return; _detailFour = value; NotifyPropertyChanged(); } }
    public string BenefitDescription { get => _benefitDescription; set { if (string.Equals(_benefitDescription, value, StringComparison.Ordinal)) return; _benefitDescription = value; NotifyPropertyChanged(); } }
    public string BackgroundColor { get => _backgroundColor; set { if (string.Equals(_backgroundColor, value, StringComparison.Ordinal)) return; _backgroundColor = value; NotifyPropertyChanged(); } }
    public string ImageUrl { get => _imageUrl; set { if (string.Equals(_imageUrl, value, StringComparison.Ordinal)) return; _imageUrl = value; NotifyPropertyChanged(); } }
    public string DesktopImageUrl { get => _desktopImageUrl; set { if (string.Equals(_desktopImageUrl, value, StringComparison.Ordinal)) return; _desktopImageUrl = value; NotifyPropertyChanged(); } }
    public string SiteKey { get => _siteKey; set { if (string.Equals(_siteKey, value, StringComparison.Ordinal)) return; _siteKey = value; NotifyPropertyChanged(); } }
    /// <summary>
    /// Exposed as HasProducts but backed by _productFlag, so a search for the property name will
    /// not find the field.
    /// </summary>
    public bool HasProducts { get => _productFlag; set { if (_productFlag == value) return; _productFlag = value; NotifyPropertyChanged(); } }
    public string RewardType { get => _rewardType; set { if (string.Equals(_rewardType, value, StringComparison.Ordinal)) return; _rewardType = value; NotifyPropertyChanged(); } }
    /// <summary>
    /// object.Equals returns true when both values are null and false when only one is, so clearing
    /// an already-null colour is silent while setting the first colour notifies.
    /// </summary>
    public Microsoft.Maui.Graphics.Color BackgroundColorObject { get => _backgroundColorObject; set { if (object.Equals(_backgroundColorObject, value)) return; _backgroundColorObject = value; NotifyPropertyChanged(); } }
    /// <summary>
    /// The two bill-pay flags are separate: setting IsBillPayPurchaseEnabled does not set
    /// IsBillPayEnabled, and each notifies only for itself.
    /// </summary>
    public bool IsBillPayEnabled { get => _isBillPayEnabled; set { if (_isBillPayEnabled == value) return; _isBillPayEnabled = value; NotifyPropertyChanged(); } }
    public bool IsBillPayPurchaseEnabled { get => _isBillPayPurchaseEnabled; set { if (_isBillPayPurchaseEnabled == value) return; _isBillPayPurchaseEnabled = value; NotifyPropertyChanged(); } }
    /// <summary>
    /// Compared ordinally like the other strings, so a code that differs only in letter case is
    /// treated as new and notifies.
    /// </summary>
    public string EligibilityResponseCode { get => _eligibilityResponseCode; set { if (string.Equals(_eligibilityResponseCode, value, StringComparison.Ordinal)) return; _eligibilityResponseCode = value; NotifyPropertyChanged(); } }
}
