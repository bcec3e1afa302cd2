/*
 * Holds a card's id, PanNumber, expiration date and Cvv; CardCollection.VaultCard stores one
 * instance statically.
 */
using Newtonsoft.Json;

namespace Pelralix.Mobile.CALVIREL.Models.User
{
    public class VaultCard
    {
        public long Id { get; set; }
        public string PanNumber { get; set; }
        public System.DateTime ExpirationDate { get; set; }
        public string Cvv { get; set; }
    }
}
