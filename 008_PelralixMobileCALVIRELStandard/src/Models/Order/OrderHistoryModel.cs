/*
 * Holds one page of a member's order history as bindable state: the order items, a total record
 * count, a page index and a member id. Each setter returns early when the new value equals the
 * stored one; otherwise it stores the value and calls the inherited OnPropertyChanged.
 */
using System.Collections.Generic;

namespace Pelralix.Mobile.CALVIREL.Standard.Models.Order
{
    public class OrderHistoryModel : BaseModel
    {
        private List<OrderDetails> _orderItems;
        public List<OrderDetails> OrderItems
        {
            get { return _orderItems; }
            set
            {
                // List<T> does not override Equals, so this compares references: assigning a new
                // list with the same items still raises a change, while changing the current list
                // in place raises nothing.
                if (Equals(_orderItems, value))
                    return;

                _orderItems = value;
                OnPropertyChanged();
            }
        }

        private int _totalRecords;
        public int TotalRecords
        {
            get { return _totalRecords; }
            set
            {
                if (_totalRecords == value)
                    return;

                _totalRecords = value;
                OnPropertyChanged();
            }
        }

        private int _pageIndex;
        public int PageIndex
        {
            get { return _pageIndex; }
            set
            {
                if (_pageIndex == value)
                    return;

                _pageIndex = value;
                OnPropertyChanged();
            }
        }

        private long _memberId;
        public long MemberId
        {
            get { return _memberId; }
            set
            {
                if (_memberId == value)
                    return;

                _memberId = value;
                OnPropertyChanged();
            }
        }
    }
}
