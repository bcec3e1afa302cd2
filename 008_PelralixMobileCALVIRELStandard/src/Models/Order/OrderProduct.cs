/*
 * Models one product line in an order or cart as a bindable object. Each setter compares the new
 * value with the stored one and raises OnPropertyChanged only when they differ. IsAvailable,
 * HasErrorMessage and IsTaxable are derived on every read, and the setters of their inputs raise
 * them too. Some flags are marked JsonIgnore, so they live only in memory and never pass through
 * Newtonsoft.Json. Clone gives a shallow copy, so reference-typed members stay shared between the
 * original and the copy.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Pelralix.Mobile.CALVIREL.Standard.Models.Order
{
    public class OrderProduct : BaseModel, ICloneable
    {
        private long id;
        private string name;
        private string imageUrl;
        private string productUrl;
        private string onlineItemId;
        private string category;
        private decimal taxRate;
        private decimal taxAmount;
        private int maxQuantity;
        private int quantity;
        private int quantityInterval;
        private string alternateType;
        private decimal price;
        private string itemStatus;
        private string departmentName;
        private int departmentOrder;
        private string description;
        private string brand;
        private string upcCode;
        private long catalogItemId;
        private long promotionId;
        private string promotionName;
        private string isOnlineOnly;
        private long alternateId;
        private int displayOrder;
        private string displayStatus;
        private int rankOrder;
        /// <summary>
        /// This is the only field given a starting value; every other field begins at its type's
        /// default. A freshly built product therefore reports CanMoveProduct as true.
        /// </summary>
        private bool canMoveProduct = true;
        private string errorMessage;
        private ProductSearch filter;
        /// <summary>
        /// Alternates are held as further OrderProduct instances in a list. Clone does not copy
        /// them.
        /// </summary>
        private List<OrderProduct> alternateProducts;
        private long bannerId;
        private string bannerName;
        /// <summary>
        /// Left at DateTime.MinValue until a value is assigned.
        /// </summary>
        private DateTime estShippingDate;
        private string trackingNumber;
        private string trackingUrl;
        private string transactionOrderId;
        private bool isSavedForLater;
        private bool showDepartmentName;

        /// <summary>
        /// The only constructor declared, so every instance starts from the field defaults above.
        /// </summary>
        public OrderProduct() { }

        public long Id
        {
            get => id;
            set
            {
                // Numeric setters use ==, so assigning the same number again, as a repeated load
                // would, raises no event.
                if (id == value)
                    return;

                id = value; OnPropertyChanged();
            }
        }

        public string Name
        {
            get => name;
            set
            {
                // The ordinal comparison is case-sensitive, so "abc" replacing "ABC" counts as a
                // change and notifies. Two nulls compare equal, so clearing an already null value
                // raises nothing.
                if (string.Equals(name, value, StringComparison.Ordinal))
                    return;

                name = value; OnPropertyChanged();
            }
        }

        public string ImageUrl
        {
            get => imageUrl;
            set
            {
                if (string.Equals(imageUrl, value, StringComparison.Ordinal))
                    return;

                imageUrl = value; OnPropertyChanged();
            }
        }

        public string ProductUrl
        {
            get => productUrl;
            set
            {
                if (string.Equals(productUrl, value, StringComparison.Ordinal))
                    return;

                productUrl = value; OnPropertyChanged();
            }
        }

        public string OnlineItemId
        {
            get => onlineItemId;
            set
            {
                if (string.Equals(onlineItemId, value, StringComparison.Ordinal))
                    return;

                onlineItemId = value; OnPropertyChanged();
            }
        }

        public string Category
        {
            get => category;
            set
            {
                if (string.Equals(category, value, StringComparison.Ordinal))
                    return;

                category = value; OnPropertyChanged();
            }
        }

        public decimal TaxRate
        {
            get => taxRate;
            set
            {
                // decimal.Equals compares numeric value, not scale. Setting 0.070m over 0.07m is
                // treated as no change, and the stored value keeps its earlier scale, which shows
                // when it is formatted with ToString.
                if (decimal.Equals(taxRate, value))
                    return;

                // IsTaxable depends on TaxRate, so its name is raised before this property's own.
                taxRate = value; OnPropertyChanged(nameof(IsTaxable)); OnPropertyChanged();
            }
        }

        public decimal TaxAmount
        {
            get => taxAmount;
            set
            {
                if (decimal.Equals(taxAmount, value))
                    return;

                taxAmount = value; OnPropertyChanged();
            }
        }

        public int MaxQuantity
        {
            get => maxQuantity;
            set
            {
                if (maxQuantity == value)
                    return;

                maxQuantity = value; OnPropertyChanged();
            }
        }

        public int Quantity
        {
            get => quantity;
            set
            {
                if (quantity == value)
                    return;

                // The setter stores any int as given. It does not check the value against
                // MaxQuantity or QuantityInterval.
                quantity = value; OnPropertyChanged();
            }
        }

        public int QuantityInterval
        {
            get => quantityInterval;
            set
            {
                if (quantityInterval == value)
                    return;

                quantityInterval = value; OnPropertyChanged();
            }
        }

        public string AlternateType
        {
            get => alternateType;
            set
            {
                if (string.Equals(alternateType, value, StringComparison.Ordinal))
                    return;

                alternateType = value; OnPropertyChanged();
            }
        }

        public decimal Price
        {
            get => price;
            set
            {
                if (decimal.Equals(price, value))
                    return;

                price = value; OnPropertyChanged();
            }
        }

        public string ItemStatus
        {
            get => itemStatus;
            set
            {
                if (string.Equals(itemStatus, value, StringComparison.Ordinal))
                    return;

                itemStatus = value; OnPropertyChanged();
            }
        }

        public string DepartmentName
        {
            get => departmentName;
            set
            {
                if (string.Equals(departmentName, value, StringComparison.Ordinal))
                    return;

                departmentName = value; OnPropertyChanged();
            }
        }

        public int DepartmentOrder
        {
            get => departmentOrder;
            set
            {
                if (departmentOrder == value)
                    return;

                departmentOrder = value; OnPropertyChanged();
            }
        }

        public string Description
        {
            get => description;
            set
            {
                if (string.Equals(description, value, StringComparison.Ordinal))
                    return;

                description = value; OnPropertyChanged();
            }
        }

        public string Brand
        {
            get => brand;
            set
            {
                if (string.Equals(brand, value, StringComparison.Ordinal))
                    return;

                brand = value; OnPropertyChanged();
            }
        }

        public string UpcCode
        {
            get => upcCode;
            set
            {
                if (string.Equals(upcCode, value, StringComparison.Ordinal))
                    return;

                upcCode = value; OnPropertyChanged();
            }
        }

        public long CatalogItemId
        {
            get => catalogItemId;
            set
            {
                if (catalogItemId == value)
                    return;

                catalogItemId = value; OnPropertyChanged();
            }
        }

        public long PromotionId
        {
            get => promotionId;
            set
            {
                if (promotionId == value)
                    return;

                promotionId = value; OnPropertyChanged();
            }
        }

        public string PromotionName
        {
            get => promotionName;
            set
            {
                if (string.Equals(promotionName, value, StringComparison.Ordinal))
                    return;

                promotionName = value; OnPropertyChanged();
            }
        }

        public string IsOnlineOnly
        {
            get => isOnlineOnly;
            set
            {
                if (string.Equals(isOnlineOnly, value, StringComparison.Ordinal))
                    return;

                isOnlineOnly = value; OnPropertyChanged();
            }
        }

        public long AlternateId
        {
            get => alternateId;
            set
            {
                if (alternateId == value)
                    return;

                alternateId = value; OnPropertyChanged();
            }
        }

        public int DisplayOrder
        {
            get => displayOrder;
            set
            {
                if (displayOrder == value)
                    return;

                displayOrder = value; OnPropertyChanged();
            }
        }

        public string DisplayStatus
        {
            get => displayStatus;
            set
            {
                if (string.Equals(displayStatus, value, StringComparison.Ordinal))
                    return;

                // IsAvailable is derived from DisplayStatus, so it is notified alongside it.
                displayStatus = value; OnPropertyChanged(nameof(IsAvailable)); OnPropertyChanged();
            }
        }

        /// <summary>
        /// The match ignores case, so "available" and "AVAILABLE" both give true. A null or any
        /// other status gives false.
        /// </summary>
        public bool IsAvailable => string.Equals(DisplayStatus, "Available", StringComparison.OrdinalIgnoreCase);
        /// <summary>
        /// Both null and "" count as no message.
        /// </summary>
        public bool HasErrorMessage => !string.IsNullOrEmpty(ErrorMessage);

        public int RankOrder
        {
            get => rankOrder;
            set
            {
                if (rankOrder == value)
                    return;

                rankOrder = value; OnPropertyChanged();
            }
        }

        public bool CanMoveProduct
        {
            get => canMoveProduct;
            set
            {
                if (canMoveProduct == value)
                    return;

                canMoveProduct = value; OnPropertyChanged();
            }
        }

        public string ErrorMessage
        {
            get => errorMessage;
            set
            {
                if (string.Equals(errorMessage, value, StringComparison.Ordinal))
                    return;

                // HasErrorMessage is raised here because it has no setter to notify on its own.
                errorMessage = value; OnPropertyChanged(nameof(HasErrorMessage)); OnPropertyChanged();
            }
        }

        public ProductSearch Filter
        {
            get => filter;
            set
            {
                if (Equals(filter, value))
                    return;

                filter = value; OnPropertyChanged();
            }
        }

        public List<OrderProduct> AlternateProducts
        {
            get => alternateProducts;
            set
            {
                // This is a reference check on the list. Changing the contents of the current list
                // raises nothing; only assigning a different list instance notifies.
                if (Equals(alternateProducts, value))
                    return;

                alternateProducts = value; OnPropertyChanged();
            }
        }

        public long BannerId
        {
            get => bannerId;
            set
            {
                if (bannerId == value)
                    return;

                // IsTaxable also depends on BannerId, so this setter raises it as well.
                bannerId = value; OnPropertyChanged(nameof(IsTaxable)); OnPropertyChanged();
            }
        }

        public string BannerName
        {
            get => bannerName;
            set
            {
                if (string.Equals(bannerName, value, StringComparison.Ordinal))
                    return;

                bannerName = value; OnPropertyChanged();
            }
        }

        public DateTime EstShippingDate
        {
            get => estShippingDate;
            set
            {
                // DateTime.Equals compares ticks and ignores Kind. The same clock value tagged Utc
                // replacing one tagged Local is treated as unchanged and raises nothing.
                if (DateTime.Equals(estShippingDate, value))
                    return;

                estShippingDate = value; OnPropertyChanged();
            }
        }

        public string TrackingNumber
        {
            get => trackingNumber;
            set
            {
                if (string.Equals(trackingNumber, value, StringComparison.Ordinal))
                    return;

                trackingNumber = value; OnPropertyChanged();
            }
        }

        public string TrackingUrl
        {
            get => trackingUrl;
            set
            {
                if (string.Equals(trackingUrl, value, StringComparison.Ordinal))
                    return;

                trackingUrl = value; OnPropertyChanged();
            }
        }

        public string TransactionOrderId
        {
            get => transactionOrderId;
            set
            {
                if (string.Equals(transactionOrderId, value, StringComparison.Ordinal))
                    return;

                transactionOrderId = value; OnPropertyChanged();
            }
        }

        /// <summary>
        /// Excluded from JSON in both directions, so this state is kept only in memory and never
        /// comes from a payload.
        /// </summary>
        [JsonIgnore]
        public bool IsSavedForLater
        {
            get => isSavedForLater;
            set
            {
                if (isSavedForLater == value)
                    return;

                isSavedForLater = value; OnPropertyChanged();
            }
        }

        [JsonIgnore]
        public bool IsTaxable => TaxRate > decimal.Zero && BannerId != Converters.FLBDataVisibilityConverter.FLBBannerId;

        [JsonIgnore]
        public bool ShowDepartmentName
        {
            get => showDepartmentName;
            set
            {
                if (showDepartmentName == value)
                    return;

                showDepartmentName = value; OnPropertyChanged();
            }
        }

        /// <summary>
        /// MemberwiseClone copies each field. Numbers, bools, DateTime and strings end up
        /// independent in the copy, but Filter and the AlternateProducts list are the same objects
        /// in both. Adding to one product's list therefore shows in the other, while assigning a
        /// new list on the copy does not. The result is typed object, so callers must cast it.
        /// </summary>
        public object Clone() => MemberwiseClone();
    }
}
