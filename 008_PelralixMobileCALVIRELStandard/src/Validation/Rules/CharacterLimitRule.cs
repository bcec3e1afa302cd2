/*
 * Checks that a string, with hyphens removed, has a length between inclusive minimum and maximum
 * limits. The rule is disabled unless both limits are set.
 */
namespace Pelralix.Mobile.CALVIREL.Standard.Validation.Rules;

public class CharacterLimitRule<T> : IValidationRule<T>
{
    public int MinCharacterLimit { get; init; } = -1;

    public int MaxCharacterLimit { get; init; } = -1;

    public string Message { get; init; }

    public bool Check(T value)
    {
        // Either limit left at its default of -1 makes every value pass.
        if(MaxCharacterLimit < 0)
        {
            return true;
        }

        if(MinCharacterLimit < 0)
        {
            return true;
        }

        var number = value as string;
            
        // Hyphens do not count toward the length: with both limits at 4, "12-34" becomes "1234"
        // and passes.
        if(number != null && number.Contains("-"))
        {
            number = number.Replace("-",string.Empty);
        }

        // A null, empty or whitespace-only value, or a value that is not a string, fails even when
        // the minimum is 0.
        if(string.IsNullOrWhiteSpace(number))
        {
            return false;
        }

        if(number.Length < MinCharacterLimit)
        {
            return false;
        }

        return number.Length <= MaxCharacterLimit;
    }
}
