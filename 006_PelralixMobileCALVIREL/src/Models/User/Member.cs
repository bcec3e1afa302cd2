/*
 * Member profile with a numeric id, a username, a postal address and first and last names, all
 * plain settable properties with no serializer attributes.
 */
using Newtonsoft.Json;
namespace Pelralix.Mobile.CALVIREL.Models.User
{
    public class Member
    {
        public long Id { get; set; }
        public string Username { get; set; }
        public string AddressOne { get; set; }
        public string AddressTwo { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        public string MemberFirstName { get; set; }
        public string MemberLastName { get; set; }
    }
}
