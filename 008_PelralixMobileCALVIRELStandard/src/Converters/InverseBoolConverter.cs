using System.Globalization;

namespace Pelralix.Mobile.CALVIREL.Standard.Converters;

/// <summary>
/// Turns true into false and false into true, both ways; a value that is no bool gives false.
/// </summary>
public class InverseBoolConverter : IValueConverter, IMarkupExtension
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => value is bool b && !b;

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => value is bool b && !b;

    public object ProvideValue(IServiceProvider serviceProvider) => this;
}
