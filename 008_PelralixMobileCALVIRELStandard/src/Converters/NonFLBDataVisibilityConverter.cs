using System.Globalization;

namespace Pelralix.Mobile.CALVIREL.Standard.Converters;

/// <summary>
/// True for every banner but FLB (2287), whose prices show plus tax.
/// </summary>
public class NonFLBDataVisibilityConverter : IValueConverter, IMarkupExtension
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => !(value is long bannerId && bannerId == FLBDataVisibilityConverter.FLBBannerId);

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();

    public object ProvideValue(IServiceProvider serviceProvider) => this;
}
