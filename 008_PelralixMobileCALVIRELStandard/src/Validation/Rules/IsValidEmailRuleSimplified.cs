namespace Pelralix.Mobile.CALVIREL.Standard.Validation.Rules;

/// <summary>
/// Hands the check to the shared helper. A null value is passed on as null.
/// </summary>
public class IsValidEmailRuleSimplified<T> : IValidationRule<T>
{
    public string Message { get; set; }

    public bool Check(T value)
    {
        return Pelralix.Mobile.CALVIREL.Standard.Helpers.Helpers.IsValidEmailSimplified(value?.ToString());
    }
}
