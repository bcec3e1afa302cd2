/*
 * Represents one scheduled bill payment whose properties map to JSON keys, and each setter stores
 * its value and notifies only on a real change. Value equality checks the inherited state through
 * base.Equals plus every property except OverrideDuplicate. GetHashCode mixes that same set of
 * members. As a result, two payments that differ only in OverrideDuplicate compare equal.
 */
using System;

using Newtonsoft.Json;

namespace Pelralix.Mobile.CALVIREL.Standard.Models.Payments
{
    public class ScheduledPayment : BillPayModelBase, IEquatable<ScheduledPayment>
    {
        private long _id;
        private long _householdId;
        private long _payeeId;
        private string _payeeName;
        private long _promotionId;
        private string _accountNumber;
        private string _accountName;
        private decimal _paymentAmount;
        private DateTime _scheduledDate;
        private DateTime? _deliveryDate;
        private string _status;
        private string _memo;
        private bool _overrideDuplicate;

        [JsonProperty("id")]
        public long Id
        {
            get { return _id; }
            set
            {
                if (_id == value)
                {
                    return;
                }

                _id = value;
                NotifyPropertyChanged();
            }
        }

        /// <summary>
        /// This key is serialized with a capital H, unlike the others. Json.NET still reads a
        /// lowercase householdId on input, because its property matching falls back to a
        /// case-insensitive lookup.
        /// </summary>
        [JsonProperty("HouseholdId")]
        public long HouseholdId
        {
            get { return _householdId; }
            set
            {
                if (_householdId == value)
                {
                    return;
                }

                _householdId = value;
                NotifyPropertyChanged();
            }
        }

        [JsonProperty("payeeId")]
        public long PayeeId
        {
            get { return _payeeId; }
            set
            {
                if (_payeeId == value)
                {
                    return;
                }

                _payeeId = value;
                NotifyPropertyChanged();
            }
        }

        [JsonProperty("payeeName")]
        public string PayeeName
        {
            get { return _payeeName; }
            set
            {
                if (string.Equals(_payeeName, value, StringComparison.Ordinal))
                {
                    return;
                }

                _payeeName = value;
                NotifyPropertyChanged();
            }
        }

        [JsonProperty("promotionId")]
        public long PromotionId
        {
            get { return _promotionId; }
            set
            {
                if (_promotionId == value)
                {
                    return;
                }

                _promotionId = value;
                NotifyPropertyChanged();
            }
        }

        [JsonProperty("accountNumber")]
        public string AccountNumber
        {
            get { return _accountNumber; }
            set
            {
                if (string.Equals(_accountNumber, value, StringComparison.Ordinal))
                {
                    return;
                }

                _accountNumber = value;
                NotifyPropertyChanged();
            }
        }

        [JsonProperty("accountName")]
        public string AccountName
        {
            get { return _accountName; }
            set
            {
                if (string.Equals(_accountName, value, StringComparison.Ordinal))
                {
                    return;
                }

                _accountName = value;
                NotifyPropertyChanged();
            }
        }

        [JsonProperty("paymentAmount")]
        public decimal PaymentAmount
        {
            get { return _paymentAmount; }
            set
            {
                // decimal.Equals compares by value, so setting 5.00m over a stored 5.0m counts as
                // no change and the old scale of 5.0m is kept.
                if (decimal.Equals(_paymentAmount, value))
                {
                    return;
                }

                _paymentAmount = value;
                NotifyPropertyChanged();
            }
        }

        [JsonProperty("scheduledDate")]
        public DateTime ScheduledDate
        {
            get { return _scheduledDate; }
            set
            {
                // DateTime.Equals compares ticks only, so a value with the same ticks but a
                // different Kind, such as Utc versus Local, counts as unchanged and the stored
                // Kind stays.
                if (DateTime.Equals(_scheduledDate, value))
                {
                    return;
                }

                _scheduledDate = value;
                NotifyPropertyChanged();
            }
        }

        [JsonProperty("deliveryDate")]
        public DateTime? DeliveryDate
        {
            get { return _deliveryDate; }
            set
            {
                // Nullable.Equals treats two nulls as equal and treats null against any date as
                // different, so clearing a set date notifies once.
                if (Nullable.Equals(_deliveryDate, value))
                {
                    return;
                }

                _deliveryDate = value;
                NotifyPropertyChanged();
            }
        }

        [JsonProperty("status")]
        public string Status
        {
            get { return _status; }
            set
            {
                if (string.Equals(_status, value, StringComparison.Ordinal))
                {
                    return;
                }

                _status = value;
                NotifyPropertyChanged();
            }
        }

        [JsonProperty("memo")]
        public string Memo
        {
            get { return _memo; }
            set
            {
                if (string.Equals(_memo, value, StringComparison.Ordinal))
                {
                    return;
                }

                _memo = value;
                NotifyPropertyChanged();
            }
        }

        [JsonProperty("overrideDuplicate")]
        public bool OverrideDuplicate
        {
            get { return _overrideDuplicate; }
            set
            {
                if (_overrideDuplicate == value)
                {
                    return;
                }

                _overrideDuplicate = value;
                NotifyPropertyChanged();
            }
        }

        /// <summary>
        /// String members use ==, which is ordinal and treats null and "" as different values.
        /// other == null is a plain reference test, because this class declares no == operator.
        /// </summary>
        public bool Equals(ScheduledPayment other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // The chain stops at the first mismatch, with the inherited state checked first. For
            // example, two payments that match everywhere except PaymentAmount 10.5m versus 10.50m
            // are still equal, since decimal == compares by value.
            return base.Equals(other) && 
                Id == other.Id && 
                HouseholdId == other.HouseholdId && 
                PayeeId == other.PayeeId && 
                PayeeName == other.PayeeName && 
                PromotionId == other.PromotionId &&
                AccountNumber == other.AccountNumber && 
                AccountName == other.AccountName && 
                PaymentAmount == other.PaymentAmount && 
                ScheduledDate.Equals(other.ScheduledDate) && 
                DeliveryDate.Equals(other.DeliveryDate) && 
                Status == other.Status && 
                Memo == other.Memo;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            // Requires an exact type match, so an instance of a subclass never equals a
            // ScheduledPayment through this overload, even with identical fields. This keeps
            // a.Equals(b) and b.Equals(a) in agreement.
            if (obj.GetType() != this.GetType())
            {
                return false;
            }

            return Equals((ScheduledPayment) obj);
        }

        /// <summary>
        /// Adds the same members that Equals compares, also leaving out OverrideDuplicate. Decimal
        /// hashes by value, so 10.5m and 10.50m contribute the same hash, matching their equality.
        /// </summary>
        public override int GetHashCode()
        {
            var hashCode = new HashCode();
            hashCode.Add(base.GetHashCode());
            hashCode.Add(Id);
            hashCode.Add(HouseholdId);
            hashCode.Add(PayeeId);
            hashCode.Add(PayeeName);
            hashCode.Add(PromotionId);
            hashCode.Add(AccountNumber);
            hashCode.Add(AccountName);
            hashCode.Add(PaymentAmount);
            hashCode.Add(ScheduledDate);
            hashCode.Add(DeliveryDate);
            hashCode.Add(Status);
            hashCode.Add(Memo);
            return hashCode.ToHashCode();
        }
    }
}
