/*
 * Holds the card number returned for a replacement card request.
 */
namespace Pelralix.Mobile.CALVIREL.Models
{
    public class GetReplacementCardResponse
    {
        public string CardNumber { get; set; }
    }
}
