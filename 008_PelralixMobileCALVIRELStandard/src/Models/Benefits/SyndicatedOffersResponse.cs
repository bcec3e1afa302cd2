/*
 * Wraps an offer result as a benefit array, a clip count and a token, with each setter notifying
 * only on change.
 */
using System;
namespace Pelralix.Mobile.CALVIREL.Standard.Models.Benefits;

public class SyndicatedOffersResponse : BaseModel
{
    private HsBenefit[] _benefits;
    private int _clipOfferCount;
    private string _quotientToken;

    /// <summary>
    /// Arrays compare by reference, so editing elements in place raises nothing; assign a new array
    /// to notify.
    /// </summary>
    public HsBenefit[] Benefits { get => _benefits; set { if (object.Equals(_benefits, value)) return; _benefits = value; NotifyPropertyChanged(); } }
    public int ClipOfferCount { get => _clipOfferCount; set { if (_clipOfferCount == value) return; _clipOfferCount = value; NotifyPropertyChanged(); } }
    public string QuotientToken { get => _quotientToken; set { if (string.Equals(_quotientToken, value, StringComparison.Ordinal)) return; _quotientToken = value; NotifyPropertyChanged(); } }
}
