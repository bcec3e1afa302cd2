namespace Pelralix.Mobile.CALVIREL.Standard.Models;

/// <summary>
/// A shipping address: the one the member typed and the one the address check suggests, shown
/// line by line in the address popups.
/// </summary>
public class Address : BaseModel
{
    public string AddressOne { get; set; }

    public string AddressTwo { get; set; }

    public string City { get; set; }

    public State State { get; set; }

    public string Zip { get; set; }

    /// <summary>
    /// The last line of the address, e.g. "Springfield, IL 62701".
    /// </summary>
    public string CityStateZip => $"{City}, {State?.Code} {Zip}";
}
