/*
 * Picks a theme colour for a card from its status string: an empty string gets the "CalvirelBlue"
 * resource and every other value gets "BodyTextColor". It also implements IMarkupExtension and
 * returns itself, so XAML can create it inline.
 */
using System;
using System.Globalization;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Pelralix.Mobile.CALVIREL.Standard.Converters
{
    /// <summary>
    /// Returns the theme's "CalvirelBlue" for an empty status and "BodyTextColor" for any other value.
    /// </summary>
    public class CardStatusToColorConverter : IValueConverter, IMarkupExtension
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                // A null status fails this comparison and gets "BodyTextColor". A non-string value
                // makes the cast throw, and the catch below also returns "BodyTextColor".
                if ((string)value == "")
                {
                    // If Application.Current is null, the converter returns null instead of a
                    // colour.
                    return Application.Current?.Resources["CalvirelBlue"];
                }
                else
                {
                    return Application.Current?.Resources["BodyTextColor"];
                }
            }
            catch
            {
                return Application.Current?.Resources["BodyTextColor"];
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Passes the value back unchanged, so a two-way binding never turns a colour back into
            // a status.
            return value;
        }

        public object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
