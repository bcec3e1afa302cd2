/*
 * Reply to an offer clip call, holding a code, a message and an integer value.
 */
namespace Pelralix.Mobile.CALVIREL.Models.Benefit
{
    public class SyndicatedOfferClipResponse
    {
        public string Code { get; set; }
        public string Message { get; set; }

        public int Value { get; set; }
    }
}
