/*
 * Models a card as the service returns it, plus flags derived from TypeOfCard and Status.Code.
 * IsVisa accepts the DB enum name or the strings VISA, DUAL and DEBIT. The status flags compare
 * Status.Code with CardStatusEnum names. An enum's ToString yields its member name, so the codes
 * match case-sensitively: "W" matches but "w" does not. Properties marked JsonIgnore stay out of
 * serialized output.
 */
using System;
using Newtonsoft.Json;

namespace Pelralix.Mobile.CALVIREL.Models.User
{
    public class Card
    {
        // Card
        public string PrefixedPanNumber { get; set; } = null;
        public string CardNumber { get; set; }
        public string SecurityCode { get; set; } = null;
        public DateTime ExpirationDate { get; set; }
        public string ImageUrl { get; set; }  = null;
        public string HelpText { get; set; } = null;
        public bool IsCardReplaceAllowed { get; set; }

        // Card Utilities
        public string CardText { get; set; }
        public string ErrorMessage { get; set; }
        public int BenefitCount { get; set; }
        public string BenefitList { get; set; }
        public bool HasHealthySavings { get; set; }

        public long PanNumber { get; set; } = 0;
        public long PromotionId { get; set; }
        public string TypeOfCard { get; set; }
        public long Id { get; set; }
        public string PromotionName { get; set; }
        public bool IsReplaceAllowed { get; set; }

        /// <summary>
        /// Last 4 digits of the card number
        /// </summary>
        public string CardNumberLast4 => CardNumber;

        /// <summary>
        /// Card Status
        /// </summary>
        public CardStatus Status { get; set; }

        /// <summary>
        /// Indicate if card is VISA (DB, or the Visa kinds the service names: VISA, DUAL, DEBIT)
        /// </summary>
        [JsonIgnore]
        public bool IsVisa => TypeOfCard == CardTypeEnum.DB.ToString() || TypeOfCard is "VISA" or "DUAL" or "DEBIT";

        /// <summary>
        /// IsActive, NeedsActivation and IsInactive all read Status.Code, so a Card whose Status is
        /// null throws NullReferenceException on any of them; CardCollection reads NeedsActivation
        /// on cached cards.
        /// </summary>
        [JsonIgnore]
        public bool IsActive => Status.Code == CardStatusEnum.A.ToString() && Status.Code != CardStatusEnum.I.ToString();

        [JsonIgnore]
        public bool NeedsActivation => (Status.Code == CardStatusEnum.W.ToString() && Status.Code != CardStatusEnum.I.ToString());

        public bool IsInactive => Status.Code == CardStatusEnum.I.ToString();
    }

    public class CardStatus
    {
        public string Code { get; set; }
    }
}
