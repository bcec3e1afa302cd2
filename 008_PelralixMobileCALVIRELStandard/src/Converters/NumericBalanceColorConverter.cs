using System.Globalization;

namespace Pelralix.Mobile.CALVIREL.Standard.Converters;

/// <summary>
/// A balance below zero in the alert colour, any other in the default text colour (the app's
/// "AlertColor" and "DefaultTextColor" resources).
/// </summary>
public class NumericBalanceColorConverter : IValueConverter, IMarkupExtension
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        var negative = decimal.TryParse(System.Convert.ToString(value, culture), NumberStyles.Any, culture, out var amount) && amount < 0;
        return Resource(negative ? "AlertColor" : "DefaultTextColor") ?? (negative ? Colors.Red : Colors.Black);
    }

    static Color Resource(string key) => Application.Current?.Resources.TryGetValue(key, out var color) == true ? color as Color : null;

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();

    public object ProvideValue(IServiceProvider serviceProvider) => this;
}
