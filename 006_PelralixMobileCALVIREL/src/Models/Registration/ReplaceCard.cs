/*
 * Holds request and response shapes for card replacement and username recovery. ReplaceCard nests
 * an Address, ForgotEmailResponse returns a username, and ForgotEmailRequest sends a card number
 * together with the shared Language field.
 */
namespace Pelralix.Mobile.CALVIREL.Models.Registration
{
    public class ReplaceCard
    {
        public string CardNumber { get; set; }
        public string MemberId { get; set; }
        public Address CardAddress { get; set; }
    }

    public class Address
    {
        public string AddressOne { get; set; }
        public string AddressTwo { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
    }

    public class ForgotEmailResponse : BaseResponse
    {
        public string UserName { get; set; }
    }



    public class ForgotEmailRequest : Shared.BaseRequest
    {
        public string CardNumber { get; set; }
    }
}
