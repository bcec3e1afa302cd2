using System.Globalization;

namespace Pelralix.Mobile.CALVIREL.Standard.Converters;

/// <summary>
/// A place found by a location search as one line: its place or locality name, state and ZIP code,
/// e.g. "Springfield, IL 62701". Anything that is no placemark gives its text.
/// </summary>
public class AddressConverter : IValueConverter, IMarkupExtension
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
        value is Placemark place
            ? $"{(string.IsNullOrEmpty(place.Locality) ? place.FeatureName : place.Locality)}, {place.AdminArea} {place.PostalCode}".Trim()
            : value?.ToString();

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();

    public object ProvideValue(IServiceProvider serviceProvider) => this;
}
