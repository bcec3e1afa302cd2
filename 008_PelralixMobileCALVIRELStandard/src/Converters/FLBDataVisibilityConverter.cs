using System.Globalization;

namespace Pelralix.Mobile.CALVIREL.Standard.Converters;

/// <summary>
/// True for the FLB banner's id (2287), whose prices show without a tax note; NonFLBDataVisibilityConverter
/// is its opposite.
/// </summary>
public class FLBDataVisibilityConverter : IValueConverter, IMarkupExtension
{
    public const long FLBBannerId = 2287;

    public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => value is long bannerId && bannerId == FLBBannerId;

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();

    public object ProvideValue(IServiceProvider serviceProvider) => this;
}
