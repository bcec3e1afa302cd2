/*
 * Pairs the address a user entered, as UnverifiedAddress, with the address suggested in its place.
 */
using Pelralix.Mobile.CALVIREL.Standard.Models.Payments;
namespace Pelralix.Mobile.CALVIREL.Standard.Models.Order
{
    public class AddressSuggestionModel
    {
        public Address UnverifiedAddress { get; set; }

        public Address SuggestedAddress { get; set; }
    }
}
