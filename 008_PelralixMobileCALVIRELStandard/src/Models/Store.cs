/*
 * Mutable record of one store: a decimal Id plus address, contact, location and flag values, all
 * kept as strings. Every setter hands its new value, together with the property's backing field,
 * to the base model's ChangeAndNotify helper. No property has a default, so unset strings stay
 * null.
 */
namespace Pelralix.Mobile.CALVIREL.Standard.Models;

public class Store : BaseModel
{
    public decimal Id
    {
        get;
        set => ChangeAndNotify(ref field, value);
    }

    public string AddressOne
    {
        get;
        set => ChangeAndNotify(ref field, value);
    }

    public string AddressTwo
    {
        get;
        set => ChangeAndNotify(ref field, value);
    }

    public string City
    {
        get;
        set => ChangeAndNotify(ref field, value);
    }

    public string State
    {
        get;
        set => ChangeAndNotify(ref field, value);
    }

    public string Zip
    {
        get;
        set => ChangeAndNotify(ref field, value);
    }

    public string Name
    {
        get;
        set => ChangeAndNotify(ref field, value);
    }

    public string Phone
    {
        get;
        set => ChangeAndNotify(ref field, value);
    }

    /// <summary>
    /// Distance and both coordinates are text, so any arithmetic on them needs parsing first.
    /// </summary>
    public string Distance
    {
        get;
        set => ChangeAndNotify(ref field, value);
    }

    public string Longitude
    {
        get;
        set => ChangeAndNotify(ref field, value);
    }

    public string Latitude
    {
        get;
        set => ChangeAndNotify(ref field, value);
    }

    public string PreferredRetailerFlag
    {
        get;
        set => ChangeAndNotify(ref field, value);
    }

    public string ProduceOnlyFlag
    {
        get;
        set => ChangeAndNotify(ref field, value);
    }
}
