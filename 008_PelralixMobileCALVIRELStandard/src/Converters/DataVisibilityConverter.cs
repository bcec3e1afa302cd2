using System.Globalization;

namespace Pelralix.Mobile.CALVIREL.Standard.Converters;

/// <summary>
/// Visible when there is data: a text that is not blank, or any other value that is not null.
/// </summary>
public class DataVisibilityConverter : IValueConverter, IMarkupExtension
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
        value is string text ? !string.IsNullOrWhiteSpace(text) : value != null;

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();

    public object ProvideValue(IServiceProvider serviceProvider) => this;
}

/// <summary>
/// Visible when there is no data: the opposite of DataVisibilityConverter.
/// </summary>
public class InverseDataVisibilityConverter : IValueConverter, IMarkupExtension
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
        !(bool)new DataVisibilityConverter().Convert(value, targetType, parameter, culture);

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();

    public object ProvideValue(IServiceProvider serviceProvider) => this;
}
