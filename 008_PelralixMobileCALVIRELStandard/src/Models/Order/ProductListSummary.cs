/*
 * Groups a product list, a count and the search criteria that produced it, each raising
 * OnPropertyChanged only when a setter receives a different value.
 */
using System.Collections.Generic;
using Pelralix.Mobile.CALVIREL.Standard.Models.Order;

namespace Pelralix.Mobile.CALVIREL.Standard.Models.Order;

public class ProductListSummary : BaseModel
{
    /// <summary>
    /// Starts as null, unlike the list in OrderSummary, so readers must handle a missing list.
    /// </summary>
    private List<OrderProduct> _products;

    public List<OrderProduct> Products
    {
        get => _products;
        set
        {
            if (Equals(_products, value))
                return;

            _products = value;
            OnPropertyChanged();
        }
    }

    private int _itemCount;

    /// <summary>
    /// Set on its own; nothing here keeps it in step with Products.Count.
    /// </summary>
    public int ItemCount
    {
        get => _itemCount;
        set
        {
            if (_itemCount == value)
                return;

            _itemCount = value;
            OnPropertyChanged();
        }
    }

    private ProductSearch _search;

    public ProductSearch Search
    {
        get => _search;
        set
        {
            if (Equals(_search, value))
                return;

            _search = value;
            OnPropertyChanged();
        }
    }
}
