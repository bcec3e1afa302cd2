/*
 * Plain data holders for a card replacement request, with auto-properties and no change
 * notification: ReplaceCard pairs a card number and member id with an Address holding two street
 * lines, city, state and zip.
 */
using Newtonsoft.Json;

namespace Pelralix.Mobile.CALVIREL.Standard.Models.Registration
{
    public class ReplaceCard
    {
        public ReplaceCard()
        {

        }
        public string CardNumber { get; set; }
        public string MemberId { get; set; }
        public Address CardAddress { get; set; }
    }

    public class Address
    {
        public Address()
        {

        }

        public string AddressOne { get; set; }
        public string AddressTwo { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }

    }
}
