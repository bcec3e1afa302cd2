/*
 * Carries the balances returned after a cart update: cart balance, remaining balance, product
 * total, estimated taxes and available benefit balance. All five are decimals whose setters call
 * OnPropertyChanged only when the value changes numerically.
 */
using System;
using Pelralix.Mobile.CALVIREL.Standard.Models.Order;

namespace Pelralix.Mobile.CALVIREL.Standard.Models.Order;

public class UpdateCartResponse : BaseModel
{
    private decimal _cartBalance;

    public decimal CartBalance
    {
        get => _cartBalance;
        set
        {
            // decimal.Equals ignores trailing zeros, so 5.0 and 5.00 count as equal and raise
            // nothing.
            if (decimal.Equals(_cartBalance, value)) return;
            _cartBalance = value;
            OnPropertyChanged();
        }
    }

    private decimal _remainingBalance;

    /// <summary>
    /// Unlike ShoppingCart.RemainingBalance, this property feeds no computed flag, so its setter
    /// raises only its own notification.
    /// </summary>
    public decimal RemainingBalance
    {
        get => _remainingBalance;
        set
        {
            if (decimal.Equals(_remainingBalance, value)) return;
            _remainingBalance = value;
            OnPropertyChanged();
        }
    }

    private decimal _totalProductPrice;

    public decimal TotalProductPrice
    {
        get => _totalProductPrice;
        set
        {
            if (decimal.Equals(_totalProductPrice, value)) return;
            _totalProductPrice = value;
            OnPropertyChanged();
        }
    }

    private decimal _estimatedTaxes;

    public decimal EstimatedTaxes
    {
        get => _estimatedTaxes;
        set
        {
            if (decimal.Equals(_estimatedTaxes, value)) return;
            _estimatedTaxes = value;
            OnPropertyChanged();
        }
    }

    private decimal _availableBenefitBalance;

    public decimal AvailableBenefitBalance
    {
        get => _availableBenefitBalance;
        set
        {
            if (decimal.Equals(_availableBenefitBalance, value)) return;
            _availableBenefitBalance = value;
            OnPropertyChanged();
        }
    }
}
