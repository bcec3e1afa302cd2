/*
 * One check on a value, paired with a Message string.
 */
namespace Pelralix.Mobile.CALVIREL.Standard.Validation
{
    public interface IValidationRule<T>
    {
        string Message { get; }
        bool Check(T value);
    }
}
