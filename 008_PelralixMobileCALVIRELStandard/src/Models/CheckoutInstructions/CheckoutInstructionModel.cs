/*
 * Holds deserialized checkout-instruction data: a wrapper carrying a list of banner entries, each
 * with an id, image URL, name, self-checkout flag and site key. Every setter returns early when
 * the new value equals the stored one and otherwise calls OnPropertyChanged, so bindings hear only
 * real changes.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Pelralix.Mobile.CALVIREL.Standard.Models.CheckoutInstructions;

public class CheckoutInstructionModelWrapper : BaseModel
{
    private List<CheckoutInstructionModel> _banners;

    /// <summary>
    /// Equals on a List compares references, so assigning a new list with the same items still
    /// notifies, while adding or removing items in the current list does not.
    /// </summary>
    [JsonProperty("Banners")]
    public List<CheckoutInstructionModel> Banners
    {
        get => _banners;
        set
        {
            if (Equals(_banners, value))
            {
                return;
            }

            _banners = value;
            OnPropertyChanged();
        }
    }
}

public class CheckoutInstructionModel : BaseModel
{
    private long _id;
    private string _imageUrl;
    private string _name;
    private bool _hasSelfCheckOut;
    private string _siteKey;

    [JsonProperty("Id")]
    public long Id
    {
        get => _id;
        set
        {
            if (_id == value)
            {
                return;
            }

            _id = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// The JsonProperty names fix the JSON keys, so renaming a C# property leaves deserialization
    /// unchanged; strings compare ordinally, so "A" replacing "a" counts as a change.
    /// </summary>
    [JsonProperty("ImageUrl")]
    public string ImageUrl
    {
        get => _imageUrl;
        set
        {
            if (string.Equals(_imageUrl, value, StringComparison.Ordinal))
            {
                return;
            }

            _imageUrl = value;
            OnPropertyChanged();
        }
    }

    [JsonProperty("Name")]
    public string Name
    {
        get => _name;
        set
        {
            if (string.Equals(_name, value, StringComparison.Ordinal))
            {
                return;
            }

            _name = value;
            OnPropertyChanged();
        }
    }

    [JsonProperty("HasSelfCheckOut")]
    public bool HasSelfCheckOut
    {
        get => _hasSelfCheckOut;
        set
        {
            if (_hasSelfCheckOut == value)
            {
                return;
            }

            _hasSelfCheckOut = value;
            OnPropertyChanged();
        }
    }

    [JsonProperty("SiteKey")]
    public string SiteKey
    {
        get => _siteKey;
        set
        {
            if (string.Equals(_siteKey, value, StringComparison.Ordinal))
            {
                return;
            }

            _siteKey = value;
            OnPropertyChanged();
        }
    }
}
