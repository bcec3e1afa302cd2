/*
 * Pairs a list of validation rules with an error list and validity flag, and inherits
 * property-change notification.
 */
using System.ComponentModel;

namespace Pelralix.Mobile.CALVIREL.Standard.Validation
{
    public interface IValidate<T> : INotifyPropertyChanged
    {
        List<IValidationRule<T>> Rules { get; }
        IEnumerable<string> Errors { get; set; }

        bool Validate();
        bool IsValid { get; set; }
    }
}
