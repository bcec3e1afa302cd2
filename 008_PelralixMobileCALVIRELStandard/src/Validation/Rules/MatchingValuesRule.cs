/*
 * Passes when both values of a MatchingValues pair are equal by object.Equals.
 */
namespace Pelralix.Mobile.CALVIREL.Standard.Validation.Rules;

public class MatchingValuesRule<T> : IValidationRule<MatchingValues<T>>
{
    public string Message { get; set; }

    public bool Check(MatchingValues<T> value)
    {
        // Two null values count as matching.
        return object.Equals(value.FirstValue.Value, value.SecondValue.Value);
    }
}
