/*
 * Describes one transaction for display: when and where it happened, benefit and vendor text, card
 * number, quantity, amounts and its line items. Setters pass through ChangeAndNotify except
 * Amount, which also reports TransactionColor because that color is computed from Amount and has
 * no setter of its own.
 */
using Pelralix.Mobile.CALVIREL.Standard.Models.Payments;
using System;
using System.Collections.Generic;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Newtonsoft.Json;


namespace Pelralix.Mobile.CALVIREL.Standard.Models
{
    public class TransactionDetail : BaseModel
    {
        /// <summary>
        /// The initializer gives the backing field the local time at construction, without going
        /// through the setter; it keeps that value unless the setter or a deserializer replaces it.
        /// </summary>
        public DateTime LocalDateTime
        {
            get;
            set => ChangeAndNotify(ref field, value);
        } = DateTime.Now;

        public string? BenefitType
        {
            get;
            set => ChangeAndNotify(ref field, value);
        }

        public string? VendorName
        {
            get;
            set => ChangeAndNotify(ref field, value);
        }

        public string? RetailerLocation
        {
            get;
            set => ChangeAndNotify(ref field, value);
        }

        public string? Address
        {
            get;
            set => ChangeAndNotify(ref field, value);
        }

        public Address? AddressDetail
        {
            get;
            set => ChangeAndNotify(ref field, value);
        }

        public string? Type
        {
            get;
            set => ChangeAndNotify(ref field, value);
        }

        public string? Response
        {
            get;
            set => ChangeAndNotify(ref field, value);
        }

        public string? PanNumber
        {
            get;
            set => ChangeAndNotify(ref field, value);
        }

        public int Quantity
        {
            get;
            set => ChangeAndNotify(ref field, value);
        }

        public float Amount
        {
            get;
            set
            {
                // Equal values return early, so repeating an amount calls OnPropertyChanged for
                // neither name.
                if (field == value) return;
                field = value;

                OnPropertyChanged(nameof(TransactionColor));
                OnPropertyChanged(nameof(Amount));
            }
        }

        public float DiscountTotal
        {
            get;
            set => ChangeAndNotify(ref field, value);
        }

        public List<TransactionItem>? TransactionItems
        {
            get;
            set => ChangeAndNotify(ref field, value);
        }

        /// <summary>
        /// Excluded from Newtonsoft serialization; a negative amount such as -2.5 picks AlertColor,
        /// while 0 and above pick BodyTextColor, each looked up by key in the application's
        /// resources.
        /// </summary>
        [JsonIgnore]
        public Color TransactionColor => Amount < 0
            ? (Color?)Application.Current?.Resources["AlertColor"]
            : (Color?)Application.Current?.Resources["BodyTextColor"];
    }
}
