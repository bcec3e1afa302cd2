using System.Globalization;

namespace Pelralix.Mobile.CALVIREL.Standard.Converters;

/// <summary>
/// An offer's favourite flag to its heart icon: filled for "Y" (the only value that marks a
/// favourite), outlined for anything else.
/// </summary>
public class FavoriteImageConverter : IValueConverter, IMarkupExtension
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
        ImageSource.FromFile(value as string == "Y" ? "favorite" : "favorite_outline");

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();

    public object ProvideValue(IServiceProvider serviceProvider) => this;
}
