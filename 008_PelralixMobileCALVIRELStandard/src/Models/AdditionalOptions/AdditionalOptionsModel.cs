/*
 * Holds one banner's identity and partner details as bindable state: each setter compares the
 * incoming value with its field, returns early when they are equal, and otherwise stores it and
 * calls NotifyPropertyChanged, so listeners hear only real changes.
 */
using System;
namespace Pelralix.Mobile.CALVIREL.Standard.Models.AdditionalOptions;

public class AdditionalOptionsModel : BaseModel
{
    long _bannerId;
    string _bannerName;
    string _isPartner;
    string _partnerImageId;
    string _partnerText;
    string _partnerSiteUrl;
    string _partnerLearnMore;

    /// <summary>
    /// Plain numeric equality; assigning 0 to a fresh instance raises nothing, because the field
    /// already defaults to 0.
    /// </summary>
    public long BannerId { get => _bannerId; set { if (_bannerId == value) return; _bannerId = value; NotifyPropertyChanged(); } }
    public string BannerName { get => _bannerName; set { if (string.Equals(_bannerName, value, StringComparison.Ordinal)) return; _bannerName = value; NotifyPropertyChanged(); } }
    /// <summary>
    /// Held as a string rather than a bool and compared ordinally, so "A" replacing "a" counts as a
    /// change and notifies.
    /// </summary>
    public string IsPartner { get => _isPartner; set { if (string.Equals(_isPartner, value, StringComparison.Ordinal)) return; _isPartner = value; NotifyPropertyChanged(); } }
    public string PartnerImageId { get => _partnerImageId; set { if (string.Equals(_partnerImageId, value, StringComparison.Ordinal)) return; _partnerImageId = value; NotifyPropertyChanged(); } }
    public string PartnerText { get => _partnerText; set { if (string.Equals(_partnerText, value, StringComparison.Ordinal)) return; _partnerText = value; NotifyPropertyChanged(); } }
    public string PartnerSiteUrl { get => _partnerSiteUrl; set { if (string.Equals(_partnerSiteUrl, value, StringComparison.Ordinal)) return; _partnerSiteUrl = value; NotifyPropertyChanged(); } }
    public string PartnerLearnMore { get => _partnerLearnMore; set { if (string.Equals(_partnerLearnMore, value, StringComparison.Ordinal)) return; _partnerLearnMore = value; NotifyPropertyChanged(); } }
}
