/*
 * Wraps a bindable value together with its validation rules, current errors and validity flag.
 * Each change raises PropertyChanged, so bound views update. Validate runs every rule against
 * Value and stores the messages of the rules that fail. MatchingValues combines two of these
 * objects.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Pelralix.Mobile.CALVIREL.Standard.Validation;

public sealed class ValidatedProperty<T> : IValidate<T>, INotifyPropertyChanged
{
    public List<IValidationRule<T>> Rules { get; } = new List<IValidationRule<T>>();

    /// <summary>
    /// ResetOnChange is private and starts true, so any change to Value clears IsValid until
    /// Validate runs again.
    /// </summary>
    bool resetOnChange = true;
    private bool ResetOnChange
    {
        get => resetOnChange;
        set
        {
            if (resetOnChange == value)
            {
                return;
            }
            resetOnChange = value;
            OnPropertyChanged();
        }
    }

    T _value;
    public T Value
    {
        get => _value;
        set
        {
            // Assigning an equal value returns early, so it raises no event and keeps the current
            // validity.
            if(Equals(_value, value))
            {
                return;
            }
            _value = value;
            OnPropertyChanged();

            if (ResetOnChange)
            {
                IsValid = true;
            }
        }
    }

    public override string ToString()
    {
        // A null Value is shown as an empty string.
        return Value is not null ? Value.ToString() : string.Empty;
    }

    IEnumerable<string> errors = new List<string>();
    public IEnumerable<string> Errors
    {
        get => errors;
        set
        {
            if (Equals(errors, value))
            {
                return;
            }
            errors = value;
            OnPropertyChanged();
        }
    }

    public bool Validate()
    {
        Errors = new List<string>();

        // Rules run in list order, and Errors keeps a deferred query that checks them again each
        // time it is enumerated.
        Errors = Rules.Where(r => !r.Check(Value)).Select(r => r.Message);
        IsValid = !Errors.Any();

        return IsValid;
    }

    /// <summary>
    /// Defaults to false, so the property reads as invalid until it is validated or its value
    /// changes.
    /// </summary>
    bool isValid;
    public bool IsValid
    {
        get => isValid;
        set
        {
            if(isValid == value)
            {
                return;
            }
            isValid = value;
            OnPropertyChanged();
        }
    }

    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

    private void OnPropertyChanged([CallerMemberName] string propertyName = null)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
