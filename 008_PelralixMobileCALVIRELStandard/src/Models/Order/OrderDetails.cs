/*
 * Holds one order's header, address, totals and three item lists as a bindable model, and raises
 * change notifications through the inherited OnPropertyChanged. Each setter returns early when the
 * new value matches the stored one, so it notifies only on a real change. FullAddress,
 * ItemCountText and IsJalvavia are computed on every read and have no setters. For that reason,
 * the setters of their inputs also raise the computed property's name, so bound views refresh.
 * Money totals are doubles, and the setters compare them exactly.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Pelralix.Mobile.CALVIREL.Standard.Models.Order
{
    public class OrderDetails : BaseModel
    {
        private OrderSummary orderSummary;
        private long orderNumber;
        private string orderDate;
        private string addressOne;
        private string city;
        private string state;
        private string zip;
        private long bannerId;
        private string bannerName;
        private string csrOrderNumber;
        private string memberFullName;
        private double totalPrice;
        private double totalTax;
        private double subTotalPrice;
        private string orderAcknowledgeDate;
        private List<ItemsInOrder> shippedItems;
        private List<ItemsInOrder> pendingItems;
        private List<ItemsInOrder> deliveredItems;
        private string orderStatus;

        public OrderSummary OrderSummary
        {
            get => orderSummary;
            set
            {
                if (Equals(orderSummary, value))
                    return;

                orderSummary = value; OnPropertyChanged();
            }
        }

        public long OrderNumber
        {
            get => orderNumber;
            set
            {
                if (orderNumber == value)
                    return;

                orderNumber = value; OnPropertyChanged();
            }
        }

        public string OrderDate
        {
            get => orderDate;
            set
            {
                if (string.Equals(orderDate, value, StringComparison.Ordinal))
                    return;

                orderDate = value; OnPropertyChanged();
            }
        }

        public string AddressOne
        {
            get => addressOne;
            set
            {
                if (string.Equals(addressOne, value, StringComparison.Ordinal))
                    return;

                // FullAddress is raised before this property's own notification. City, State and
                // Zip do the same, so changing any one of the four parts refreshes the combined
                // line.
                addressOne = value; OnPropertyChanged(nameof(FullAddress)); OnPropertyChanged();
            }
        }

        public string City
        {
            get => city;
            set
            {
                if (string.Equals(city, value, StringComparison.Ordinal))
                    return;

                city = value; OnPropertyChanged(nameof(FullAddress)); OnPropertyChanged();
            }
        }

        public string State
        {
            get => state;
            set
            {
                if (string.Equals(state, value, StringComparison.Ordinal))
                    return;

                state = value; OnPropertyChanged(nameof(FullAddress)); OnPropertyChanged();
            }
        }

        public string Zip
        {
            get => zip;
            set
            {
                if (string.Equals(zip, value, StringComparison.Ordinal))
                    return;

                zip = value; OnPropertyChanged(nameof(FullAddress)); OnPropertyChanged();
            }
        }

        public long BannerId
        {
            get => bannerId;
            set
            {
                if (bannerId == value)
                    return;

                // IsJalvavia is computed from BannerId and has no setter of its own to raise this.
                bannerId = value; OnPropertyChanged(nameof(IsJalvavia)); OnPropertyChanged();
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

        public string CsrOrderNumber
        {
            get => csrOrderNumber;
            set
            {
                if (string.Equals(csrOrderNumber, value, StringComparison.Ordinal))
                    return;

                csrOrderNumber = value; OnPropertyChanged();
            }
        }

        public string MemberFullName
        {
            get => memberFullName;
            set
            {
                if (string.Equals(memberFullName, value, StringComparison.Ordinal))
                    return;

                memberFullName = value; OnPropertyChanged();
            }
        }

        public double TotalPrice
        {
            get => totalPrice;
            set
            {
                // The == check on a double is exact. Assigning 0.1 + 0.2 over a stored 0.3 counts
                // as a change and notifies, because the two differ in their last bits.
                if (totalPrice == value)
                    return;

                totalPrice = value; OnPropertyChanged();
            }
        }

        public double TotalTax
        {
            get => totalTax;
            set
            {
                if (totalTax == value)
                    return;

                totalTax = value; OnPropertyChanged();
            }
        }

        public double SubTotalPrice
        {
            get => subTotalPrice;
            set
            {
                if (subTotalPrice == value)
                    return;

                subTotalPrice = value; OnPropertyChanged();
            }
        }

        public string OrderAcknowledgeDate
        {
            get => orderAcknowledgeDate;
            set
            {
                if (string.Equals(orderAcknowledgeDate, value, StringComparison.Ordinal))
                    return;

                orderAcknowledgeDate = value; OnPropertyChanged();
            }
        }

        public List<ItemsInOrder> ShippedItems
        {
            get => shippedItems;
            set
            {
                // List<T> does not override Equals, so this is a reference check. Adding items to
                // the same list and assigning it again raises nothing, and ItemCountText keeps its
                // old text until a different list instance is set.
                if (Equals(shippedItems, value))
                    return;

                shippedItems = value; OnPropertyChanged(nameof(ItemCountText)); OnPropertyChanged();
            }
        }

        public List<ItemsInOrder> PendingItems
        {
            get => pendingItems;
            set
            {
                if (Equals(pendingItems, value))
                    return;

                pendingItems = value; OnPropertyChanged(nameof(ItemCountText)); OnPropertyChanged();
            }
        }

        public List<ItemsInOrder> DeliveredItems
        {
            get => deliveredItems;
            set
            {
                if (Equals(deliveredItems, value))
                    return;

                // Only this property's own name is raised here, because ItemCountText adds up
                // pending and shipped items only.
                deliveredItems = value; OnPropertyChanged();
            }
        }

        /// <summary>
        /// Recomputed on each read by comparing BannerId with a constant held on a converter class.
        /// The BannerId setter raises this name, since nothing else would.
        /// </summary>
        public bool IsJalvavia => BannerId == Converters.JalvaviaDataVisibilityConverter.JalvaviaBannerId;

        /// <summary>
        /// Newtonsoft.Json neither writes nor reads this property, so it holds a value only after
        /// code assigns one.
        /// </summary>
        [JsonIgnore]
        public string OrderStatus
        {
            get => orderStatus;
            set
            {
                if (string.Equals(orderStatus, value, StringComparison.Ordinal))
                    return;

                orderStatus = value; OnPropertyChanged();
            }
        }

        public string FullAddress
        {
            get
            {
                // AddressOne is joined straight to the city part with no separator. For example,
                // "12 Elm St", "Avon", "OH" and "44011" give "12 Elm StAvon, OH 44011". A null
                // part adds nothing, so a null AddressOne and City give ", OH 44011".
                var fullAddress = AddressOne;

                fullAddress += $"{City}, {State} {Zip}";

                return fullAddress;
            }
        }

        public string ItemCountText
        {
            get
            {
                // The ?. operators make both counts nullable, so the lifted sum is null when
                // either list is null. With 2 pending items and 1 shipped item the sum is 3.
                int? itemCount = (PendingItems?.Count + ShippedItems?.Count);

                // Only a sum of exactly 1 picks the singular resource. A sum of 0, anything
                // larger, or a null sum all use the plural resource, and a null argument formats
                // as empty text in its placeholder.
                return itemCount == 1 ? string.Format(AppResources.OrderHistory_Item, itemCount) : string.Format(AppResources.OrderHistory_Items, itemCount);
            }
        }
    }
}
