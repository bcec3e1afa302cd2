/*
 * Plain data holder for one store location, with settable properties and no validation. Distance
 * is kept as text, while Latitude and Longitude are numeric values.
 */
namespace Pelralix.Mobile.CALVIREL
{
    public sealed class Store
    {
        public long Id { get; set; }
        public string AddressOne { get; set; }
        public string AddressTwo { get; set; }
        public string City { get; set; }
        public string Distance { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public string Name { get; set; }
        public string Phone { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
    }
}
