/*
 * Plain line item of a transaction with no change notification; its TransactionColor, skipped by
 * Newtonsoft, picks AlertColor when BenefitDollars is below zero and BodyTextColor otherwise.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Newtonsoft.Json;


namespace Pelralix.Mobile.CALVIREL.Standard.Models
{
    public class TransactionItem
    {
        public long PromotionId { get; set; }

        public string? PromotionName { get; set; }

        public string? PanNumber { get; set; }

        public decimal BenefitDollars { get; set; }

        [JsonIgnore]
        public Color TransactionColor => BenefitDollars < (decimal)0
            ? (Color?)Application.Current?.Resources["AlertColor"]
            : (Color?)Application.Current?.Resources["BodyTextColor"];
    }
}
