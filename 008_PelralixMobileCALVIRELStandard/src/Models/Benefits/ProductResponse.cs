/*
 * Groups a promotion's product list with its brand, descriptions, end date and image as bindable
 * state. Each setter skips equal values and otherwise assigns and then calls
 * NotifyPropertyChanged. The equality used depends on the field type, and that decides when
 * listeners hear about an update.
 */
using System;
using System.Collections.Generic;
namespace Pelralix.Mobile.CALVIREL.Standard.Models.Benefits;

public class ProductResponse : BaseModel
{
    private IEnumerable<Product> _products;
    private string _brandName;
    private long _promotionId;
    private string _promotionName;
    private string _restrictionsDescription;
    private string _purchaseRequirementDescription;
    private DateTime _endDate;
    private string _promotionImageUrl;
    private string _essentialsFlag;

    /// <summary>
    /// object.Equals defers to the concrete type's Equals, which for a List or an array is
    /// reference identity: adding items to the held list raises nothing, while assigning a new list
    /// with the same items does notify.
    /// </summary>
    public IEnumerable<Product> Products { get => _products; set { if (object.Equals(_products, value)) return; _products = value; NotifyPropertyChanged(); } }
    public string BrandName { get => _brandName; set { if (string.Equals(_brandName, value, StringComparison.Ordinal)) return; _brandName = value; NotifyPropertyChanged(); } }
    public long PromotionId { get => _promotionId; set { if (_promotionId == value) return; _promotionId = value; NotifyPropertyChanged(); } }
    public string PromotionName { get => _promotionName; set { if (string.Equals(_promotionName, value, StringComparison.Ordinal)) return; _promotionName = value; NotifyPropertyChanged(); } }
    public string RestrictionsDescription { get => _restrictionsDescription; set { if (string.Equals(_restrictionsDescription, value, StringComparison.Ordinal)) return; _restrictionsDescription = value; NotifyPropertyChanged(); } }
    public string PurchaseRequirementDescription { get => _purchaseRequirementDescription; set { if (string.Equals(_purchaseRequirementDescription, value, StringComparison.Ordinal)) return; _purchaseRequirementDescription = value; NotifyPropertyChanged(); } }
    /// <summary>
    /// DateTime.Equals compares ticks and ignores Kind, so swapping a local time for a UTC time
    /// with the same ticks raises no notification.
    /// </summary>
    public DateTime EndDate { get => _endDate; set { if (DateTime.Equals(_endDate, value)) return; _endDate = value; NotifyPropertyChanged(); } }
    public string PromotionImageUrl { get => _promotionImageUrl; set { if (string.Equals(_promotionImageUrl, value, StringComparison.Ordinal)) return; _promotionImageUrl = value; NotifyPropertyChanged(); } }
    public string EssentialsFlag { get => _essentialsFlag; set { if (string.Equals(_essentialsFlag, value, StringComparison.Ordinal)) return; _essentialsFlag = value; NotifyPropertyChanged(); } }
}
