// Stand-in for CommunityToolkit.Maui's converters (see README): each can also be named in XAML as
// a markup extension, {toolkit:InvertedBoolConverter}.
using System.Globalization;

namespace CommunityToolkit.Maui.Converters;

/// <summary>Gives TrueObject for true and FalseObject for anything else.</summary>
public class BoolToObjectConverter : IValueConverter, IMarkupExtension
{
    public object TrueObject { get; set; }
    public object FalseObject { get; set; }

    public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => value is true ? TrueObject : FalseObject;

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => Equals(value, TrueObject);

    public object ProvideValue(IServiceProvider serviceProvider) => this;
}

/// <summary>Gives false for true and true for anything else, both ways.</summary>
public class InvertedBoolConverter : IValueConverter, IMarkupExtension
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => value is not true;

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => value is not true;

    public object ProvideValue(IServiceProvider serviceProvider) => this;
}
