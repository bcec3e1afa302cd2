/*
 * Summarizes one order for display: product and promotion lists, price, tax and balance figures,
 * and a localized item-count label. Products and Promotions start as empty lists rather than null.
 * Each setter skips equal values and otherwise calls OnPropertyChanged. The Products setter also
 * announces ItemCountText, because that label is computed from the list.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Pelralix.Mobile.CALVIREL.Standard.Models.Order;

public class OrderSummary : BaseModel
{
    private List<OrderProduct> _products = new();
    private List<OrderPromotion> _promotions = new();

    [JsonProperty("Products")]
    public List<OrderProduct> Products
    {
        get => _products;
        set
        {
            if (Equals(_products, value))
                return;

            _products = value;
            // ItemCountText has no setter or field, so this extra notification is how a binding
            // learns the label changed; the list must be replaced, since editing the existing list
            // raises nothing here.
            OnPropertyChanged(nameof(ItemCountText));
            OnPropertyChanged();
        }
    }

    [JsonProperty("Promotions")]
    public List<OrderPromotion> Promotions
    {
        get => _promotions;
        set
        {
            if (Equals(_promotions, value))
                return;

            _promotions = value;
            OnPropertyChanged();
        }
    }

    private double _totalPrice;

    /// <summary>
    /// Only TotalPrice is a double while the other amounts are long; the exact == check treats any
    /// tiny difference as a change.
    /// </summary>
    [JsonProperty("TotalPrice")]
    public double TotalPrice
    {
        get => _totalPrice;
        set
        {
            if (_totalPrice == value) return;
            _totalPrice = value;
            OnPropertyChanged();
        }
    }

    private long _totalTax;

    [JsonProperty("TotalTax")]
    public long TotalTax
    {
        get => _totalTax;
        set
        {
            if (_totalTax == value) return;
            _totalTax = value;
            OnPropertyChanged();
        }
    }

    private long _remainingBalance;

    [JsonProperty("RemainingBalance")]
    public long RemainingBalance
    {
        get => _remainingBalance;
        set
        {
            if (_remainingBalance == value) return;
            _remainingBalance = value;
            OnPropertyChanged();
        }
    }

    private long _currentBalance;

    [JsonProperty("CurrentBalance")]
    public long CurrentBalance
    {
        get => _currentBalance;
        set
        {
            if (_currentBalance == value) return;
            _currentBalance = value;
            OnPropertyChanged();
        }
    }

    private long _itemCount;

    /// <summary>
    /// ItemCount comes from the JSON and is separate from Products.Count; ItemCountText reads the
    /// list, not this value.
    /// </summary>
    [JsonProperty("ItemCount")]
    public long ItemCount
    {
        get => _itemCount;
        set
        {
            if (_itemCount == value) return;
            _itemCount = value;
            OnPropertyChanged();
        }
    }

    private long _tenderAmount;

    [JsonProperty("TenderAmount")]
    public long TenderAmount
    {
        get => _tenderAmount;
        set
        {
            if (_tenderAmount == value) return;
            _tenderAmount = value;
            OnPropertyChanged();
        }
    }

    private long _subTotalPrice;

    [JsonProperty("SubTotalPrice")]
    public long SubTotalPrice
    {
        get => _subTotalPrice;
        set
        {
            if (_subTotalPrice == value) return;
            _subTotalPrice = value;
            OnPropertyChanged();
        }
    }

    public string ItemCountText
    {
        get
        {
            // Count is null when Products is null, and null is not equal to 1, so that case uses
            // the plural format; for example 1 gives OrderHistory_Item, while 0 or 3 give
            // OrderHistory_Items.
            int? size = Products?.Count;

            return size == 1
                ? string.Format(AppResources.OrderHistory_Item, (object)size)
                : string.Format(AppResources.OrderHistory_Items, (object)size);
        }
    }
}
