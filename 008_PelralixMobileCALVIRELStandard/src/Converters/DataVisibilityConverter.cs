using System.Globalization;

namespace Pelralix.Mobile.CALVIREL.Standard.Converters;

/// <summary>
/// True when the value holds data: not null, and for text not blank. Shows a view only when it has
/// something to show.
/// </summary>
public class DataVisibilityConverter : IValueConverter, IMarkupExtension
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
        value is string text ? !string.IsNullOrWhiteSpace(text) : value != null;

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();

    public object ProvideValue(IServiceProvider serviceProvider) => this;
}
