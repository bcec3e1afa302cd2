using System.Globalization;
using Pelralix.Mobile.CALVIREL.Standard.Models.Order;

namespace Pelralix.Mobile.CALVIREL.Standard.Converters;

/// <summary>
/// A promotion's estimated total, its cart total plus its cart tax, as currency; anything else gives
/// an empty text.
/// </summary>
public class CartTotalConverter : IValueConverter, IMarkupExtension
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
        value is OrderPromotion promotion ? (promotion.CartTotal + promotion.CartTax).ToString("C", culture) : string.Empty;

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();

    public object ProvideValue(IServiceProvider serviceProvider) => this;
}
