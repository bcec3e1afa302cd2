/*
 * Holds one row of payment history: status, payee, type, amount, and the payment date both as a
 * DateTime and as a separate string. Each value sits behind a setter that returns early when
 * unchanged and otherwise calls OnPropertyChanged. The only computed member is Pending, which
 * turns the IsPending flag into display text, so the IsPending setter announces Pending as well as
 * itself.
 */
using System;

namespace Pelralix.Mobile.CALVIREL.Standard.Models.Payments
{
    public class PaymentHistory : BaseModel
    {
        /// <summary>
        /// Status is stored as given. Unlike in PayeeData, pending state here is a separate flag
        /// and is not worked out from Status.
        /// </summary>
        string fieldStatus;
        public string Status
        {
            get => fieldStatus;
            set
            {
                if (fieldStatus == value)
                    return;

                fieldStatus = value;
                OnPropertyChanged(nameof(Status));
            }
        }

        /// <summary>
        /// This string is kept apart from PaymentDate. Setting either one does not update or
        /// announce the other, so any code that sets both must keep them consistent.
        /// </summary>
        string fieldPaymentDateString;
        public string PaymentDateString
        {
            get => fieldPaymentDateString;
            set
            {
                if (fieldPaymentDateString == value)
                    return;

                fieldPaymentDateString = value;
                OnPropertyChanged(nameof(PaymentDateString));
            }
        }

        DateTime fieldPaymentDate;
        public DateTime PaymentDate
        {
            get => fieldPaymentDate;
            set
            {
                if (fieldPaymentDate == value)
                    return;

                fieldPaymentDate = value;
                OnPropertyChanged(nameof(PaymentDate));
            }
        }

        string fieldPayeeName;
        public string PayeeName
        {
            get => fieldPayeeName;
            set
            {
                if (fieldPayeeName == value)
                    return;

                fieldPayeeName = value;
                OnPropertyChanged(nameof(PayeeName));
            }
        }

        string fieldPaymentType;
        public string PaymentType
        {
            get => fieldPaymentType;
            set
            {
                if (fieldPaymentType == value)
                    return;

                fieldPaymentType = value;
                OnPropertyChanged(nameof(PaymentType));
            }
        }

        /// <summary>
        /// This amount is a Decimal, whereas PayeeData uses double for its amount. Moving an amount
        /// between the two needs an explicit cast in either direction.
        /// </summary>
        Decimal fieldPaymentAmount;
        public Decimal PaymentAmount
        {
            get => fieldPaymentAmount;
            set
            {
                if (fieldPaymentAmount == value)
                    return;

                fieldPaymentAmount = value;
                OnPropertyChanged(nameof(PaymentAmount));
            }
        }

        bool fieldIsPending;
        public bool IsPending
        {
            get => fieldIsPending;
            set
            {
                if (fieldIsPending == value)
                    return;

                fieldIsPending = value;

                // Pending is computed from this flag, so it is announced first.
                OnPropertyChanged(nameof(Pending));
                OnPropertyChanged(nameof(IsPending));
            }
        }

        public string Pending
        {
            get
            {
                // true gives "(Pending)" and false gives an empty string, the same text
                // PayeeData.DisplayStatus produces.
                if (this.IsPending)
                    return "(Pending)";
                else
                    return string.Empty;
            }
        }
    }
}
