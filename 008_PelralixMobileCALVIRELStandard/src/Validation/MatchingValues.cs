/*
 * Validates a pair of fields, such as a value and its confirmation, in two stages and reports the
 * result through property-change events for binding. Each ValidatedProperty first checks its own
 * rules. Only when both pass do the pair-level Rules run against the whole object. A failing pair
 * rule is shown on SecondValue, so the error appears next to the second field.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Pelralix.Mobile.CALVIREL.Standard.Validation;

public class MatchingValues<T> : IValidate<MatchingValues<T>>, INotifyPropertyChanged
{
    public List<IValidationRule<MatchingValues<T>>> Rules { get; } = new List<IValidationRule<MatchingValues<T>>>();

    /// <summary>
    /// Starts true, so the pair reads as valid until Validate is first called.
    /// </summary>
    bool isValid = true;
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

    ValidatedProperty<T> firstValue = new ValidatedProperty<T>();
    public ValidatedProperty<T> FirstValue
    {
        get => firstValue;
        set
        {
            if (Equals(firstValue, value))
            {
                return;
            }
            firstValue = value;
            OnPropertyChanged();
        }
    }

    ValidatedProperty<T> secondValue = new ValidatedProperty<T>();
    public ValidatedProperty<T> SecondValue
    {
        get => secondValue;
        set
        {
            if (Equals(secondValue, value))
            {
                return;
            }
            secondValue = value;
            OnPropertyChanged();
        }
    }

    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

    protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    public bool Validate()
    {
        // Both fields are validated before their results are combined, so each field sets its own
        // IsValid and Errors even when the other one fails.
        bool firstValid = FirstValue.Validate();
        bool secondValid = SecondValue.Validate();
        if (firstValid && secondValid)
        {
            // This is a deferred query, so every enumeration of Errors runs the pair rules again
            // against the current values.
            Errors = Rules.Where(r => !r.Check(this)).Select(r => r.Message);

            // A pair-rule failure marks only the second field invalid, while FirstValue stays
            // valid.
            SecondValue.IsValid = !Errors.Any();
        }
        else
        {
            // When a field fails, the pair rules are skipped and the fields' own messages are
            // reported in order, first field then second.
            Errors = FirstValue.Errors.Concat(SecondValue.Errors);
        }

        IsValid = !Errors.Any();

        return IsValid;
    }
}
