/*
 * Holds one bill-pay payee record read from JSON by Json.NET. Each stored value sits behind a
 * setter that returns early when the new value equals the old one, and otherwise calls
 * OnPropertyChanged. Setters whose value feeds a computed property announce that computed property
 * before their own name: AccountNumber announces AccountLast4, PaymentAmount announces
 * DisplayPaymentAmount, Status announces StatusDesc, IsPending and DisplayStatus,
 * ScheduledPayments announces LastPaid and PaymentScheduled, and the three name parts announce
 * PayeeAccountFullName. The computed properties have no setters and are worked out again on every
 * read rather than cached.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Pelralix.Mobile.CALVIREL.Standard.Models.Payments
{
    public class PayeeData : BaseModel
    {
        long fieldId;
        [JsonProperty("id")]
        public long Id
        {
            get => fieldId;
            set
            {
                if (fieldId == value)
                    return;

                fieldId = value;
                OnPropertyChanged(nameof(Id));
            }
        }

        long fieldHouseholdId;
        [JsonProperty("householdId")]
        public long HouseholdId
        {
            get => fieldHouseholdId;
            set
            {
                if (fieldHouseholdId == value)
                    return;

                fieldHouseholdId = value;
                OnPropertyChanged(nameof(HouseholdId));
            }
        }

        long fieldPayeeId;
        [JsonProperty("payeeId")]
        public long PayeeId
        {
            get => fieldPayeeId;
            set
            {
                if (fieldPayeeId == value)
                    return;

                fieldPayeeId = value;
                OnPropertyChanged(nameof(PayeeId));
            }
        }

        string fieldPayeeName;
        [JsonProperty("payeeName")]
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

        long fieldPromotionId;
        [JsonProperty("promotionId")]
        public long PromotionId
        {
            get => fieldPromotionId;
            set
            {
                if (fieldPromotionId == value)
                    return;

                fieldPromotionId = value;
                OnPropertyChanged(nameof(PromotionId));
            }
        }

        string fieldAccountNumber;
        [JsonProperty("accountNumber")]
        public string AccountNumber
        {
            get => fieldAccountNumber;
            set
            {
                if (fieldAccountNumber == value)
                    return;

                fieldAccountNumber = value;
                // AccountLast4 is computed from this value, so it is announced too. A listener
                // bound only to AccountLast4 would otherwise keep showing the digits of the
                // previous number.
                OnPropertyChanged(nameof(AccountLast4));
                OnPropertyChanged(nameof(AccountNumber));
            }
        }

        string fieldAccountName;
        [JsonProperty("accountName")]
        public string AccountName
        {
            get => fieldAccountName;
            set
            {
                if (fieldAccountName == value)
                    return;

                fieldAccountName = value;
                OnPropertyChanged(nameof(AccountName));
            }
        }

        double fieldPaymentAmount;
        [JsonProperty("paymentAmount")]
        public double PaymentAmount
        {
            get => fieldPaymentAmount;
            set
            {
                if (fieldPaymentAmount == value)
                    return;

                fieldPaymentAmount = value;
                // DisplayPaymentAmount is the negated amount, so it has to be announced whenever
                // the stored amount changes.
                OnPropertyChanged(nameof(DisplayPaymentAmount));
                OnPropertyChanged(nameof(PaymentAmount));
            }
        }

        bool fieldshouldOverridePayeeNameValidation;
        [JsonProperty("shouldOverridePayeeNameValidation")]
        public bool ShouldOverridePayeeNameValidation
        {
            get => fieldshouldOverridePayeeNameValidation;
            set
            {
                if (fieldshouldOverridePayeeNameValidation == value)
                    return;

                fieldshouldOverridePayeeNameValidation = value;
                OnPropertyChanged(nameof(ShouldOverridePayeeNameValidation));
            }
        }

        DateTimeOffset fieldScheduledDate;
        [JsonProperty("scheduledDate")]
        public DateTimeOffset ScheduledDate
        {
            get => fieldScheduledDate;
            set
            {
                if (fieldScheduledDate == value)
                    return;

                fieldScheduledDate = value;
                OnPropertyChanged(nameof(ScheduledDate));
            }
        }

        DateTimeOffset fieldDeliveryDate;
        [JsonProperty("deliveryDate")]
        public DateTimeOffset DeliveryDate
        {
            get => fieldDeliveryDate;
            set
            {
                if (fieldDeliveryDate == value)
                    return;

                fieldDeliveryDate = value;
                OnPropertyChanged(nameof(DeliveryDate));
            }
        }

        DateTimeOffset fieldProcessedDate;
        [JsonProperty("processedDate")]
        public DateTimeOffset ProcessedDate
        {
            get => fieldProcessedDate;
            set
            {
                if (fieldProcessedDate == value)
                    return;

                fieldProcessedDate = value;
                OnPropertyChanged(nameof(ProcessedDate));
            }
        }

        string fieldConfirmation;
        [JsonProperty("confirmation")]
        public string Confirmation
        {
            get => fieldConfirmation;
            set
            {
                if (fieldConfirmation == value)
                    return;

                fieldConfirmation = value;
                OnPropertyChanged(nameof(Confirmation));
            }
        }

        string fieldStatus;
        [JsonProperty("status")]
        public string Status
        {
            get => fieldStatus;

            set
            {
                // Status is a one-letter code that this class compares with ==, which is ordinal
                // and case-sensitive. A lowercase "p" is therefore not pending and falls to the
                // default branch in GetStatusDesc.
                if (fieldStatus == value)
                    return;

                fieldStatus = value;

                // StatusDesc, IsPending and DisplayStatus all read Status, so each is announced
                // before Status itself.
                OnPropertyChanged(nameof(StatusDesc));
                OnPropertyChanged(nameof(IsPending));
                OnPropertyChanged(nameof(DisplayStatus));
                OnPropertyChanged(nameof(Status));
            }
        }

        Address fieldPayeeAddress;
        [JsonProperty("payeeAddress")]
        public Address PayeeAddress
        {
            get => fieldPayeeAddress;

            set
            {
                // The static Equals(object, object) returns true for the same reference or for two
                // nulls, and otherwise defers to Address's own Equals. The other class-typed
                // setters below use the same check.
                if (Equals(fieldPayeeAddress, value))
                    return;

                fieldPayeeAddress = value;
                OnPropertyChanged(nameof(PayeeAddress));
            }
        }

        long fieldServiceAddressId;
        [JsonProperty("serviceAddressId")]
        public long ServiceAddressId
        {
            get => fieldServiceAddressId;
            set
            {
                if (fieldServiceAddressId == value)
                    return;

                fieldServiceAddressId = value;
                OnPropertyChanged(nameof(ServiceAddressId));
            }
        }

        Address fieldServiceAddress;
        [JsonProperty("serviceAddress")]
        public Address ServiceAddress
        {
            get => fieldServiceAddress;
            set
            {
                if (Equals(fieldServiceAddress, value))
                    return;

                fieldServiceAddress = value;
                OnPropertyChanged(nameof(ServiceAddress));
            }
        }

        AuditInfo fieldAuditInfo;
        [JsonProperty("auditInfo")]
        public AuditInfo AuditInfo
        {
            get => fieldAuditInfo;
            set
            {
                if (Equals(fieldAuditInfo, value))
                    return;

                fieldAuditInfo = value;
                OnPropertyChanged(nameof(AuditInfo));
            }
        }

        IEnumerable<ScheduledPayment> fieldScheduledPayments;
        [JsonProperty("scheduledPayments")]
        public IEnumerable<ScheduledPayment> ScheduledPayments
        {
            get => fieldScheduledPayments;

            set
            {
                // For a sequence this check normally compares references. Assigning a new sequence
                // holding identical items still counts as a change unless its runtime type
                // overrides Equals.
                if (Equals(fieldScheduledPayments, value))
                    return;

                fieldScheduledPayments = value;
                // LastPaid and PaymentScheduled are both computed from this sequence, so both are
                // announced on any change.
                OnPropertyChanged(nameof(LastPaid));
                OnPropertyChanged(nameof(PaymentScheduled));
                OnPropertyChanged(nameof(ScheduledPayments));
            }
        }
        
        string fieldPhoneNumber;
        [JsonProperty("phone")]
        public string PhoneNumber
        {
            get => fieldPhoneNumber;
            set
            {
                if (fieldPhoneNumber == value)
                    return;

                fieldPhoneNumber = value;
                OnPropertyChanged(nameof(PhoneNumber));
            }
        }

        string fieldNameOnBill;

        public string NameOnBill
        {
            get => fieldNameOnBill;
            set
            {
                if (fieldNameOnBill == value)
                    return;

                fieldNameOnBill = value;
                OnPropertyChanged(nameof(NameOnBill));
            }
        }

        PayeeCreateInfo fieldPayee;
        [JsonProperty("payee")]
        public PayeeCreateInfo Payee
        {
            get => fieldPayee;
            set
            {
                if(Equals(fieldPayee, value))
                    return;

                fieldPayee = value;
                OnPropertyChanged(nameof(Payee));
            }
        }

        string fieldPayeeAccountFirstName;
        /// <summary>
        /// These keys are PascalCase, unlike the camelCase keys above. Json.NET falls back to a
        /// case-insensitive match when reading, but writes the keys exactly as given here.
        /// </summary>
        [JsonProperty("PayeeAccountFirstName")]
        public string PayeeAccountFirstName
        {
            get => fieldPayeeAccountFirstName;
            set
            {
                if(fieldPayeeAccountFirstName == value)
                    return;

                fieldPayeeAccountFirstName = value;

                OnPropertyChanged(nameof(PayeeAccountFullName));
                OnPropertyChanged(nameof(PayeeAccountFirstName));
            }
        }

        string fieldPayeeAccountMiddleName;
        [JsonProperty("PayeeAccountMiddleName")]
        public string PayeeAccountMiddleName
        {
            get => fieldPayeeAccountMiddleName;
            set
            {
                if(fieldPayeeAccountMiddleName == value)
                    return;

                fieldPayeeAccountMiddleName = value;

                OnPropertyChanged(nameof(PayeeAccountFullName));
                OnPropertyChanged(nameof(PayeeAccountMiddleName));
            }
        }

        string fieldPayeeAccountLastName;
        [JsonProperty("PayeeAccountLastName")]
        public string PayeeAccountLastName
        {
            get => fieldPayeeAccountLastName;
            set
            {
                if(fieldPayeeAccountLastName == value)
                    return;

                fieldPayeeAccountLastName = value;

                OnPropertyChanged(nameof(PayeeAccountFullName));
                OnPropertyChanged(nameof(PayeeAccountLastName));
            }
        }

        string fieldPayeeMemberPhone;
        [JsonProperty("PayeeMemberPhone")]
        public string PayeeMemberPhone
        {
            get => fieldPayeeMemberPhone;
            set
            {
                if(fieldPayeeMemberPhone == value)
                    return;

                fieldPayeeMemberPhone = value;
                OnPropertyChanged(nameof(PayeeMemberPhone));
            }
        }

        string fieldPayeeMemberZip;
        [JsonProperty("PayeeMemberZip")]
        public string PayeeMemberZip
        {
            get => fieldPayeeMemberZip;
            set
            {
                if(fieldPayeeMemberZip == value)
                    return;

                fieldPayeeMemberZip = value;
                OnPropertyChanged(nameof(PayeeMemberZip));
            }
        }

        bool fieldShouldDisplay;
        [JsonProperty("ShouldDisplay")]
        public bool ShouldDisplay
        {
            get => fieldShouldDisplay;
            set
            {
                if(fieldShouldDisplay == value)
                    return;

                fieldShouldDisplay = value;
                OnPropertyChanged(nameof(ShouldDisplay));
            }
        }

        bool fieldIsDenied;
        [JsonProperty("IsDenied")]
        public bool IsDenied
        {
            get => fieldIsDenied;
            set
            {
                if(fieldIsDenied == value)
                    return;

                fieldIsDenied = value;
                OnPropertyChanged(nameof(IsDenied));
            }
        }

        [JsonIgnore]
        public string StatusDesc
        {
            get
            {
                return GetStatusDesc();
            }
        }

        [JsonIgnore]
        public double DisplayPaymentAmount => -PaymentAmount;

        /// <summary>
        /// Yields "(Pending)" only when Status is exactly "P". Every other value, null included,
        /// yields an empty string.
        /// </summary>
        [JsonIgnore]
        public string DisplayStatus => IsPending ? "(Pending)" : string.Empty;

        /// <summary>
        /// This has no JsonIgnore, unlike the other computed members, so Json.NET includes it when
        /// writing. It has no setter, so incoming JSON cannot set it.
        /// </summary>
        public bool IsPending => this.Status == "P";

        [JsonIgnore]
        public string LastPaid
        {
            get
            {
                // A null ScheduledPayments gives null through ?. here. Sorting by delivery date
                // descending puts undated entries after dated ones, and FirstOrDefault skips
                // undated entries anyway. With deliveries on Mar 3, none and Mar 10, the Mar 10
                // entry is picked.
                ScheduledPayment lastPayment = ScheduledPayments?.OrderByDescending(x => x.DeliveryDate).FirstOrDefault(x => x.DeliveryDate.HasValue);

                // Only that latest delivered entry is checked. If its status is X the text is
                // empty, even when an earlier delivered payment exists. The amount uses the
                // current culture's "C" currency format and the date uses "MMM d"; for example
                // 12.5 on 10 March gives $12.50 and Mar 10 under en-US.
                return lastPayment != null && lastPayment.Status != "X" ? string.Format(AppResources.BillPay_LastPaid, lastPayment.PaymentAmount.ToString("C"), lastPayment.DeliveryDate?.ToString("MMM d")) : string.Empty;
            }
        }

        [JsonIgnore]
        public string PaymentScheduled
        {
            get
            {
                // This explicit null check is needed because the query below calls
                // OrderByDescending without ?.
                if(ScheduledPayments == null)
                {
                    return string.Empty;
                }

                // Every undated entry has the same null key, and OrderByDescending is a stable
                // sort. Among those entries, FirstOrDefault therefore returns the first undated
                // one in the sequence's original order.
                ScheduledPayment result = ScheduledPayments.OrderByDescending(x => x.DeliveryDate).FirstOrDefault(x => !x.DeliveryDate.HasValue);

                // Text appears only when such an entry exists and its status is not X. The date
                // shows as month abbreviation, day and four-digit year.
                return result != null && result.Status != "X" ? string.Format(AppResources.BillPay_Scheduled, result.ScheduledDate.ToString("MMM d, yyyy")) : string.Empty;
            }
        }

        /// <summary>
        /// This is for DISPLAY purposes to ONLY show last 4 digits. Use <see cref="AccountNumber"/> to get full #
        /// </summary>
        [JsonIgnore]
        public string AccountLast4 => this.AccountNumber?.Length >= 5 ? this.AccountNumber?[^4..] : this.AccountNumber;

        /// <summary>
        /// Maps the one-letter status codes to labels. Null and any code not listed fall to the
        /// default and read "Cancelled", the same label as X.
        /// </summary>
        private string GetStatusDesc()
        {
            switch (this.Status)
            {
                case "X":
                    return "Cancelled";
                case "P":
                    return "Pending";
                case "C":
                    return "Complete";
                case "I":
                    return "In Progress";
                default:
                    return "Cancelled";
            }
        }

        [JsonIgnore]
        public string PayeeAccountFullName
        {
            get
            {
                // String concatenation treats null parts as empty, and a blank middle name is left
                // out. First "Ann", middle null, last "Lee" gives "Ann Lee"; with middle "M" it
                // gives "Ann M Lee". The last name is always appended after a space.
                string fullName = PayeeAccountFirstName;

                if(!String.IsNullOrWhiteSpace(PayeeAccountMiddleName))
                {
                    fullName += $" {PayeeAccountMiddleName}";
                }

                fullName += $" {PayeeAccountLastName}";

                return fullName;
            }
        }
    }
}
