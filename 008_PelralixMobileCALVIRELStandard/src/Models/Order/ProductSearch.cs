/*
 * Holds product search criteria: a department id, free text and a promotion id, which default to
 * 0, null and 0 until set. Each setter calls OnPropertyChanged only on change; text compares
 * ordinally, so "Milk" and "milk" are different values.
 */
using System;

namespace Pelralix.Mobile.CALVIREL.Standard.Models.Order;

public class ProductSearch : BaseModel
{
    private long _activeDepartment;

    public long ActiveDepartment
    {
        get => _activeDepartment;
        set
        {
            if (_activeDepartment == value)
                return;
            _activeDepartment = value;
            OnPropertyChanged();
        }
    }

    private string _searchText;

    public string SearchText
    {
        get => _searchText;
        set
        {
            if (string.Equals(_searchText, value, StringComparison.Ordinal))
                return;
            _searchText = value;
            OnPropertyChanged();
        }
    }

    private long _promotionId;

    public long PromotionId
    {
        get => _promotionId;
        set
        {
            if (_promotionId == value)
                return;
            _promotionId = value;
            OnPropertyChanged();
        }
    }
}
