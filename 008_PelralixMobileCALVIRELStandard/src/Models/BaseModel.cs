/*
 * Common base for the app's models, with shared response fields such as status, message, errors
 * and identity, plus change notification, value equality and JSON text output. Most setters go
 * through SetProperty, which stores the value and raises PropertyChanged only when it differs
 * under the type's default comparer. Several properties use init, so they can be set only during
 * object creation or deserialization. Errors has its own setter because TopError is derived from
 * it.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Pelralix.Mobile.CALVIREL.Standard.Models;

/// <summary>
/// Preserve with AllMembers keeps members from being trimmed away, which reflection-based JSON
/// binding relies on.
/// </summary>
[Microsoft.Maui.Controls.Internals.Preserve(AllMembers = true)]
public class BaseModel : IEquatable<BaseModel>, INotifyPropertyChanged
{
    [JsonProperty("userName")]
    public string UserName {
        get;
        set => SetProperty(ref field, value);
    }

    public virtual long MemberId {
        get;
        init => SetProperty(ref field, value);
    }

    public long MessageNumber {
        get;
        init => SetProperty(ref field, value);
    }

    public string Message { get; init => SetProperty(ref field, value); }

    public bool IsValid {
        get;
        set => SetProperty(ref field, value);
    }

    public string StatusCode {
        get;
        init => SetProperty(ref field, value);
    }

    public string Email
    {
        get;
        set => SetProperty(ref field, value);
    }

    public string Value { get; init => SetProperty(ref field, value); }

    public JObject Errors {
        get => field;
        set
        {
            // TopError has no setter, so this setter raises its change notice itself; without
            // that, bindings to TopError would not refresh when Errors changes.
            if (Equals(field, value)) return;
            field = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(this.TopError)));
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(this.Errors)));
        }
    }

    public string Title {
        get;
        set => SetProperty(ref field, value);
    }

    public string TopError => GetTopError();

    /// <summary>
    /// Walks Errors in property order and returns the text of the first value that is not blank.
    /// Example: {"a": "", "b": "Bad email"} gives "Bad email". An empty or null Errors gives
    /// string.Empty, and if every value is blank the last one's text is returned.
    /// </summary>
    private string GetTopError()
    {
        var val = string.Empty;

        if (Errors is null) { return val; }
        foreach (var (_, value) in Errors)
        {
            val = value?.ToString();
            if (!string.IsNullOrWhiteSpace(val))
            {
                break;
            }
        }
        return val;
    }

    public string ErrorCode {
        get;
        set => SetProperty(ref field, value);
    }

    public string ErrorMessage {
        get;
        set => SetProperty(ref field, value);
    }

    /// <summary>
    /// Compares ten base properties, excluding ErrorCode and ErrorMessage. A null argument is never
    /// equal, and the same reference always is.
    /// </summary>
    public bool Equals(BaseModel other)
    {
        if (other is null)
        {
            return false;
        }

        if (ReferenceEquals(this, other)) return true;

        return this.MemberId == other.MemberId
            && this.MessageNumber == other.MessageNumber
            && this.Message == other.Message
            && this.IsValid == other.IsValid
            && this.StatusCode == other.StatusCode
            && this.Email == other.Email
            && this.UserName == other.UserName
            && this.Value == other.Value
            && Equals(this.Errors, other.Errors)
            && this.Title == other.Title
            ;
    }

    public override bool Equals(object obj)
    {
        if (obj is null)
        {
            return false;
        }

        if (ReferenceEquals(this, obj)) return true;
        // This overload requires the exact same runtime type, while Equals(BaseModel) does not
        // check the type.
        return obj.GetType() == this.GetType() && Equals((BaseModel)obj);
    }

    /// <summary>
    /// Hashes the same ten properties Equals compares, so changing any of them while the object is
    /// a dictionary key or set member changes its hash.
    /// </summary>
    public override int GetHashCode()
    {
        var hash = new HashCode();
        hash.Add(this.MemberId);
        hash.Add(this.MessageNumber);
        hash.Add(this.Message);
        hash.Add(this.IsValid);
        hash.Add(this.StatusCode);
        hash.Add(this.Email);
        hash.Add(this.UserName);
        hash.Add(this.Value);
        hash.Add(this.Errors);
        hash.Add(this.Title);

        return hash.ToHashCode();
    }

    public override string ToString()
    {
        // Serializes the whole runtime object, derived-class properties included, with
        // Newtonsoft's default settings.
        return JsonConvert.SerializeObject(this);
    }

    [field: NonSerialized]
    public event PropertyChangedEventHandler PropertyChanged;

    protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
    {
        PropertyChanged?.Invoke(this, eventArgs);
    }

    public class PropertyName : ModelsCode { }

    protected void OnPropertyChanged([CallerMemberName] string propertyName = "") => OnPropertyChanged(new PropertyChangedEventArgs(propertyName));

    /// <summary>
    /// NotifyPropertyChanged and ChangeAndNotify forward to the same paths, with CallerMemberName
    /// supplying the calling property's name.
    /// </summary>
    protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") => OnPropertyChanged(propertyName);

    protected bool ChangeAndNotify<T>(ref T backingStore, T value, [CallerMemberName] string propertyName = "") => SetProperty(ref backingStore, value, propertyName);

    /// <summary>
    /// Stores the value before raising the event, so handlers read the new value. Returns false
    /// with no event when the values are equal, including two nulls.
    /// </summary>
    protected bool SetProperty<T>(ref T backingStore, T value, [CallerMemberName] string propertyName = "")
    {
        if (EqualityComparer<T>.Default.Equals(backingStore, value))
        {
            return false;
        }

        backingStore = value;
        OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
        return true;
    }
}
