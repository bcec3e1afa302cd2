/*
 * Carries a card number with its expiry month and year, each held as a string, on top of
 * BaseModel.
 */
using Pelralix.Mobile.CALVIREL.Standard.Models.Payments;
using PropertyChanged;

namespace Pelralix.Mobile.CALVIREL.Standard.Models.Order
{
    public class EncryptCardModel : BaseModel
    {
        public string CardNumber { get; set; }

        public string ExpirationMonth { get; set; }

        public string ExpirationYear { get; set; }

    }
}
