using System.Globalization;

namespace Pelralix.Mobile.CALVIREL.Standard.Converters;

/// <summary>
/// A bonus offer's clip button: a check once the offer is clipped, a plus before.
/// </summary>
public class IsClippedImageConverter : IValueConverter, IMarkupExtension
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
        ImageSource.FromFile(value is true ? "clipped" : "clip");

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();

    public object ProvideValue(IServiceProvider serviceProvider) => this;
}

/// <summary>
/// The clip button's tint: green once the offer is clipped, the theme's primary colour before.
/// </summary>
public class IsClippedImageColorConverter : IValueConverter, IMarkupExtension
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
        value is true ? Colors.Green : Application.Current?.Resources["PrimaryColor"];

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();

    public object ProvideValue(IServiceProvider serviceProvider) => this;
}
