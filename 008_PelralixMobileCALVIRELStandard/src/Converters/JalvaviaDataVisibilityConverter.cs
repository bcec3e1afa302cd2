using System.Globalization;

namespace Pelralix.Mobile.CALVIREL.Standard.Converters;

/// <summary>
/// True for the Jalvavia banner's id (1041), the banner whose cart shows an estimated tax.
/// </summary>
public class JalvaviaDataVisibilityConverter : IValueConverter, IMarkupExtension
{
    public const long JalvaviaBannerId = 1041;

    public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => value is long bannerId && bannerId == JalvaviaBannerId;

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();

    public object ProvideValue(IServiceProvider serviceProvider) => this;
}
