/*
 * Fails for null and for any value whose ToString result is empty or only whitespace.
 */
using System;

namespace Pelralix.Mobile.CALVIREL.Standard.Validation.Rules;

public class NotNullOrWhiteSpaceRule<T> : IValidationRule<T>
{
    public string Message { get; set; }

    public bool Check(T value)
    {
        if (value is null)
        {
            return false; 
        }

        return !String.IsNullOrWhiteSpace(value.ToString());
    }
}
