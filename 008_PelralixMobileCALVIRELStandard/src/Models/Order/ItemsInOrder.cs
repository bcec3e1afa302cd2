/*
 * Holds one order line's catalog, pricing, tax, status and shipment details as a bindable model.
 * Every property has a private backing field and a setter that returns early when the new value
 * equals the stored one; otherwise it stores the value and then calls OnPropertyChanged with the
 * property's name. No property reads or updates another, so the fields are the only shared state
 * and properties can be assigned in any order. Long, double and bool values are compared by value,
 * strings with ordinal string.Equals, and ImageUrl with Uri's overloaded equality.
 */
using System;

namespace Pelralix.Mobile.CALVIREL.Standard.Models.Order
{
    /// <summary>
    /// OnPropertyChanged is inherited from BaseModel. The class adds no constructor, so a new
    /// instance keeps every field at its default until the setters run.
    /// </summary>
    public class ItemsInOrder : BaseModel
    {
        /// <summary>
        /// All backing fields start at their defaults (0, 0.0, false or null). Each setter compares
        /// against the stored value first, so assigning a default to a fresh instance, such as
        /// Quantity = 0 or Name = null, makes no OnPropertyChanged call.
        /// </summary>
        private long _id;
        private string _name;
        private Uri _imageUrl;
        private string _productUrl;
        private string _onlineItemId;
        private long _taxRate;
        private long _taxAmount;
        private long _maxQuantity;
        private long _quantity;
        private long _quantityInterval;
        private double _price;
        private string _itemStatus;
        private long _departmentOrder;
        private long _catalogItemId;
        private long _promotionId;
        private long _departmentId;
        private long _departmentGroupId;
        private long _alternateId;
        private long _displayOrder;
        private bool _isAvailable;
        private bool _hasErrorMessage;
        private long _rankOrder;
        private bool _canMoveProduct;
        private long _bannerId;
        private string _bannerName;
        private long _shippedQuantity;
        private long _shipmentPackageId;
        private long _shipmentPackageItemId;
        private string _shippingDate;
        private string _trackingNumber;
        private string _trackingUrl;
        private string _transactionOrderId;

        /// <summary>
        /// The field is written before OnPropertyChanged is called, so code run from that call that
        /// reads Id gets the new value; swapping the two lines would expose the old one. Because of
        /// the early return, setting Id to 42 twice in a row notifies only once.
        /// </summary>
        public long Id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id == value)
                    return;

                _id = value;
                OnPropertyChanged(nameof(Id));
            }
        }

        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                // Static string.Equals compares ordinally and case-sensitively and accepts null on
                // either side. Null to null returns early, but null to an empty string, or "Shoe"
                // to "shoe", counts as a change and notifies.
                if (string.Equals(_name, value))
                    return;

                _name = value;
                OnPropertyChanged(nameof(Name));
            }
        }

        public Uri ImageUrl
        {
            get
            {
                return _imageUrl;
            }
            set
            {
                // Uri's == operator compares addresses rather than references, so assigning a new
                // Uri built from the same string as the current one returns early. The operator
                // also handles null on either side.
                if (_imageUrl == value)
                    return;

                _imageUrl = value;
                OnPropertyChanged(nameof(ImageUrl));
            }
        }

        public string ProductUrl
        {
            get
            {
                return _productUrl;
            }
            set
            {
                if (string.Equals(_productUrl, value))
                    return;

                _productUrl = value;
                OnPropertyChanged(nameof(ProductUrl));
            }
        }

        public string OnlineItemId
        {
            get
            {
                return _onlineItemId;
            }
            set
            {
                if (string.Equals(_onlineItemId, value))
                    return;

                _onlineItemId = value;
                OnPropertyChanged(nameof(OnlineItemId));
            }
        }

        /// <summary>
        /// TaxRate and TaxAmount are stored independently, and changing the rate does not recompute
        /// the amount. A caller that needs the two to agree must set both.
        /// </summary>
        public long TaxRate
        {
            get
            {
                return _taxRate;
            }
            set
            {
                if (_taxRate == value)
                    return;

                _taxRate = value;
                OnPropertyChanged(nameof(TaxRate));
            }
        }

        public long TaxAmount
        {
            get
            {
                return _taxAmount;
            }
            set
            {
                if (_taxAmount == value)
                    return;

                _taxAmount = value;
                OnPropertyChanged(nameof(TaxAmount));
            }
        }

        public long MaxQuantity
        {
            get
            {
                return _maxQuantity;
            }
            set
            {
                if (_maxQuantity == value)
                    return;

                _maxQuantity = value;
                OnPropertyChanged(nameof(MaxQuantity));
            }
        }

        /// <summary>
        /// Quantity is not checked against MaxQuantity, QuantityInterval or zero. With MaxQuantity
        /// 5, assigning 12 or -1 is stored and notified like any other value, so any limit has to
        /// be applied before the setter is called.
        /// </summary>
        public long Quantity
        {
            get
            {
                return _quantity;
            }
            set
            {
                if (_quantity == value)
                    return;

                _quantity = value;
                OnPropertyChanged(nameof(Quantity));
            }
        }

        public long QuantityInterval
        {
            get
            {
                return _quantityInterval;
            }
            set
            {
                if (_quantityInterval == value)
                    return;

                _quantityInterval = value;
                OnPropertyChanged(nameof(QuantityInterval));
            }
        }

        public double Price
        {
            get
            {
                return _price;
            }
            set
            {
                // Price uses double equality, which has two edge cases. NaN never equals itself,
                // so assigning double.NaN while Price is already NaN still stores and notifies
                // each time. 0.0 and -0.0 compare equal, so switching between them returns early
                // and keeps the old sign.
                if (_price == value)
                    return;

                _price = value;
                OnPropertyChanged(nameof(Price));
            }
        }

        public string ItemStatus
        {
            get
            {
                return _itemStatus;
            }
            set
            {
                // Any text is accepted as a status. The comparison is exact, so statuses that
                // differ only in letter case or surrounding spaces count as different values.
                if (string.Equals(_itemStatus, value))
                    return;

                _itemStatus = value;
                OnPropertyChanged(nameof(ItemStatus));
            }
        }
        /// <summary>
        /// DepartmentOrder, DisplayOrder and RankOrder are stored as plain numbers. Nothing in this
        /// class sorts by them or keeps them unique across items.
        /// </summary>
        public long DepartmentOrder
        {
            get
            {
                return _departmentOrder;
            }
            set
            {
                if (_departmentOrder == value)
                    return;

                _departmentOrder = value;
                OnPropertyChanged(nameof(DepartmentOrder));
            }
        }
        public long CatalogItemId
        {
            get
            {
                return _catalogItemId;
            }
            set
            {
                if (_catalogItemId == value)
                    return;

                _catalogItemId = value;
                OnPropertyChanged(nameof(CatalogItemId));
            }
        }

        public long PromotionId
        {
            get
            {
                return _promotionId;
            }
            set
            {
                if (_promotionId == value)
                    return;

                _promotionId = value;
                OnPropertyChanged(nameof(PromotionId));
            }
        }

        /// <summary>
        /// DepartmentId and DepartmentGroupId are set separately and not cross-checked. An item can
        /// therefore hold a group that does not match its department until the caller sets both.
        /// </summary>
        public long DepartmentId
        {
            get
            {
                return _departmentId;
            }
            set
            {
                if (_departmentId == value)
                    return;

                _departmentId = value;
                OnPropertyChanged(nameof(DepartmentId));
            }
        }

        public long DepartmentGroupId
        {
            get
            {
                return _departmentGroupId;
            }
            set
            {
                if (_departmentGroupId == value)
                    return;

                _departmentGroupId = value;
                OnPropertyChanged(nameof(DepartmentGroupId));
            }
        }

        public long AlternateId
        {
            get
            {
                return _alternateId;
            }
            set
            {
                if (_alternateId == value)
                    return;

                _alternateId = value;
                OnPropertyChanged(nameof(AlternateId));
            }
        }
        public long DisplayOrder
        {
            get
            {
                return _displayOrder;
            }
            set
            {
                if (_displayOrder == value)
                    return;

                _displayOrder = value;
                OnPropertyChanged(nameof(DisplayOrder));
            }
        }

        /// <summary>
        /// IsAvailable, HasErrorMessage and CanMoveProduct are independent flags. Setting one never
        /// changes another, and each notifies only when its value actually flips.
        /// </summary>
        public bool IsAvailable
        {
            get
            {
                return _isAvailable;
            }
            set
            {
                if (_isAvailable == value)
                    return;

                _isAvailable = value;
                OnPropertyChanged(nameof(IsAvailable));
            }
        }

        public bool HasErrorMessage
        {
            get
            {
                return _hasErrorMessage;
            }
            set
            {
                if (_hasErrorMessage == value)
                    return;

                _hasErrorMessage = value;
                OnPropertyChanged(nameof(HasErrorMessage));
            }
        }

        public long RankOrder
        {
            get
            {
                return _rankOrder;
            }
            set
            {
                if (_rankOrder == value)
                    return;

                _rankOrder = value;
                OnPropertyChanged(nameof(RankOrder));
            }
        }

        public bool CanMoveProduct
        {
            get
            {
                return _canMoveProduct;
            }
            set
            {
                if (_canMoveProduct == value)
                    return;

                _canMoveProduct = value;
                OnPropertyChanged(nameof(CanMoveProduct));
            }
        }
        /// <summary>
        /// BannerId and BannerName are separate fields, so changing the id leaves the old name in
        /// place until BannerName is assigned too.
        /// </summary>
        public long BannerId
        {
            get
            {
                return _bannerId;
            }
            set
            {
                if (_bannerId == value)
                    return;

                _bannerId = value;
                OnPropertyChanged(nameof(BannerId));
            }
        }

        public string BannerName
        {
            get
            {
                return _bannerName;
            }
            set
            {
                if (string.Equals(_bannerName, value))
                    return;

                _bannerName = value;
                OnPropertyChanged(nameof(BannerName));
            }
        }

        /// <summary>
        /// ShippedQuantity is not compared with Quantity, so a value above the ordered quantity is
        /// accepted.
        /// </summary>
        public long ShippedQuantity
        {
            get
            {
                return _shippedQuantity;
            }
            set
            {
                if (_shippedQuantity == value)
                    return;

                _shippedQuantity = value;
                OnPropertyChanged(nameof(ShippedQuantity));
            }
        }

        public long ShipmentPackageId
        {
            get
            {
                return _shipmentPackageId;
            }
            set
            {
                if (_shipmentPackageId == value)
                    return;

                _shipmentPackageId = value;
                OnPropertyChanged(nameof(ShipmentPackageId));
            }
        }

        public long ShipmentPackageItemId
        {
            get
            {
                return _shipmentPackageItemId;
            }
            set
            {
                if (_shipmentPackageItemId == value)
                    return;

                _shipmentPackageItemId = value;
                OnPropertyChanged(nameof(ShipmentPackageItemId));
            }
        }

        /// <summary>
        /// ShippingDate is kept as text and never parsed, so equality is textual. Two strings
        /// naming the same day in different formats count as a change, and a string that is not a
        /// date is stored as given.
        /// </summary>
        public string ShippingDate
        {
            get
            {
                return _shippingDate;
            }
            set
            {
                if (string.Equals(_shippingDate, value))
                    return;

                _shippingDate = value;
                OnPropertyChanged(nameof(ShippingDate));
            }
        }

        public string TrackingNumber
        {
            get
            {
                return _trackingNumber;
            }
            set
            {
                if (string.Equals(_trackingNumber, value))
                    return;

                _trackingNumber = value;
                OnPropertyChanged(nameof(TrackingNumber));
            }
        }

        /// <summary>
        /// Unlike ImageUrl, TrackingUrl is a string, so it is compared as ordinal text with no URI
        /// normalization. Changing only the letter case of the host, for example, notifies even
        /// though the address is the same.
        /// </summary>
        public string TrackingUrl
        {
            get
            {
                return _trackingUrl;
            }
            set
            {
                if (string.Equals(_trackingUrl, value))
                    return;

                _trackingUrl = value;
                OnPropertyChanged(nameof(TrackingUrl));
            }
        }

        /// <summary>
        /// TransactionOrderId follows the same ordinal string rule. Its setter shows the pattern
        /// every property here keeps: return early on equality, write the field, then call
        /// OnPropertyChanged with nameof so the reported name follows any rename.
        /// </summary>
        public string TransactionOrderId
        {
            get
            {
                return _transactionOrderId;
            }
            set
            {
                if (string.Equals(_transactionOrderId, value))
                    return;

                _transactionOrderId = value;
                OnPropertyChanged(nameof(TransactionOrderId));
            }
        }
    }
}
