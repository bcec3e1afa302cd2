/*
 * Models the shopping cart: cart and saved product lists, promotions, decimal totals and balances,
 * banner identity, per-banner mixed-tender flags, shipping data and card details. Setters skip
 * equal values and otherwise call OnPropertyChanged. Two computed flags depend on stored state, so
 * their sources also announce them: RemainingBalance announces IsRemainingBalance and CardDetails
 * announces DoesCardsNeedsActivation. IsAnyMixedTenderEnabled pairs BannerId with the flag for
 * that banner.
 */
using System;
using System.Collections.Generic;
using Pelralix.Mobile.CALVIREL.Standard.Models.Order;
using Pelralix.Mobile.CALVIREL.Standard.Models.User;

namespace Pelralix.Mobile.CALVIREL.Standard.Models.Order;

public class ShoppingCart : BaseModel
{
    /// <summary>
    /// The lists start as null until assigned, and Equals compares them by reference, so only a new
    /// list instance triggers a notification.
    /// </summary>
    private List<OrderProduct> _cartProducts;
    private List<OrderProduct> _savedProducts;
    private List<OrderPromotion> _promotions;
    private decimal _totalPrice;
    private decimal _totalTax;
    private decimal _remainingBalance;
    private string _taxZip;
    private long _bannerId;
    private string _bannerName;
    private bool _isJalvaviaMixTenderEnabled;
    private bool _isFlbMixTenderEnabled;
    private decimal _minimumOrderTotal;
    private bool _hasShippingPromo;
    private decimal _shippingCost;
    private bool _isAmazonMixTenderEnabled;
    private string _ivrCardActivationNumber;
    private CardDetails _cardDetails;

    public List<OrderProduct> CartProducts
    {
        get => _cartProducts;
        set
        {
            if (Equals(_cartProducts, value)) return;
            _cartProducts = value;
            OnPropertyChanged();
        }
    }

    public List<OrderProduct> SavedProducts
    {
        get => _savedProducts;
        set
        {
            if (Equals(_savedProducts, value)) return;
            _savedProducts = value;
            OnPropertyChanged();
        }
    }

    public List<OrderPromotion> Promotions
    {
        get => _promotions;
        set
        {
            if (Equals(_promotions, value)) return;
            _promotions = value;
            OnPropertyChanged();
        }
    }

    public decimal TotalPrice
    {
        get => _totalPrice;
        set
        {
            // decimal.Equals compares numeric value and ignores scale, so setting 1.00 over a
            // stored 1.0 is treated as no change.
            if (decimal.Equals(_totalPrice, value)) return;
            _totalPrice = value;
            OnPropertyChanged();
        }
    }

    public decimal TotalTax
    {
        get => _totalTax;
        set
        {
            if (decimal.Equals(_totalTax, value)) return;
            _totalTax = value;
            OnPropertyChanged();
        }
    }

    public decimal RemainingBalance
    {
        get => _remainingBalance;
        set
        {
            if (decimal.Equals(_remainingBalance, value)) return;
            _remainingBalance = value;
            // IsRemainingBalance has no setter, so a binding learns of its new value only from
            // this notification, which is raised before the one for RemainingBalance itself.
            OnPropertyChanged(nameof(IsRemainingBalance));
            OnPropertyChanged();
        }
    }

    public string TaxZip
    {
        get => _taxZip;
        set
        {
            if (string.Equals(_taxZip, value, StringComparison.Ordinal)) return;
            _taxZip = value;
            OnPropertyChanged();
        }
    }

    public long BannerId
    {
        get => _bannerId;
        set
        {
            if (_bannerId == value) return;
            _bannerId = value;
            OnPropertyChanged();
        }
    }

    public string BannerName
    {
        get => _bannerName;
        set
        {
            if (string.Equals(_bannerName, value, StringComparison.Ordinal)) return;
            _bannerName = value;
            OnPropertyChanged();
        }
    }

    public bool IsJalvaviaMixTenderEnabled
    {
        get => _isJalvaviaMixTenderEnabled;
        set
        {
            if (_isJalvaviaMixTenderEnabled == value) return;
            _isJalvaviaMixTenderEnabled = value;
            OnPropertyChanged();
        }
    }

    public bool IsFlbMixTenderEnabled
    {
        get => _isFlbMixTenderEnabled;
        set
        {
            if (_isFlbMixTenderEnabled == value) return;
            _isFlbMixTenderEnabled = value;
            OnPropertyChanged();
        }
    }

    public decimal MinimumOrderTotal
    {
        get => _minimumOrderTotal;
        set
        {
            if (decimal.Equals(_minimumOrderTotal, value)) return;
            _minimumOrderTotal = value;
            OnPropertyChanged();
        }
    }

    public bool HasShippingPromo
    {
        get => _hasShippingPromo;
        set
        {
            if (_hasShippingPromo == value) return;
            _hasShippingPromo = value;
            OnPropertyChanged();
        }
    }

    public decimal ShippingCost
    {
        get => _shippingCost;
        set
        {
            if (decimal.Equals(_shippingCost, value)) return;
            _shippingCost = value;
            OnPropertyChanged();
        }
    }

    public bool IsAmazonMixTenderEnabled
    {
        get => _isAmazonMixTenderEnabled;
        set
        {
            if (_isAmazonMixTenderEnabled == value) return;
            _isAmazonMixTenderEnabled = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// False when CardDetails is null; the value is recomputed on each read, and only replacing
    /// CardDetails announces it, so this class raises nothing when a field inside the current
    /// CardDetails changes.
    /// </summary>
    public bool DoesCardsNeedsActivation => CardDetails?.IsCardNeedsActivation ?? false;

    public string IvrCardActivationNumber
    {
        get => _ivrCardActivationNumber;
        set
        {
            if (string.Equals(_ivrCardActivationNumber, value, StringComparison.Ordinal))
                return;

            _ivrCardActivationNumber = value;
            OnPropertyChanged();
        }
    }

    public CardDetails CardDetails
    {
        get => _cardDetails;
        set
        {
            if (Equals(_cardDetails, value))
                return;

            _cardDetails = value;

            OnPropertyChanged(nameof(DoesCardsNeedsActivation));
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// True only for a strictly negative balance: -0.01 gives true, while 0 and any positive amount
    /// give false.
    /// </summary>
    public bool IsBalanceLow()
    {
        const decimal VALUE = 0.0M;
        return RemainingBalance < VALUE;
    }

    public bool IsRemainingBalance => IsBalanceLow();

    /// <summary>
    /// &amp;&amp; binds tighter than ||, so each banner id is checked with its own flag. For
    /// example, BannerId 2287 with IsFlbMixTenderEnabled true returns true whatever the other flags
    /// hold, while BannerId 1041 with IsJalvaviaMixTenderEnabled false returns false even if the
    /// other two flags are true; any other BannerId returns false.
    /// </summary>
    public bool IsAnyMixedTenderEnabled()
    {
        return BannerId == 1041L && IsJalvaviaMixTenderEnabled ||
               BannerId == 2287L && IsFlbMixTenderEnabled ||
               BannerId == 4003L && IsAmazonMixTenderEnabled;
    }
}

/// <summary>
/// Plain class pairing a card id with a boolean Data value, without change notifications.
/// </summary>
public class CardStatus
{
    /// <summary>
    /// Represents the Card ID.
    /// </summary>
    public string CardId { get; set; }

    public bool Data { get; set; }
}
