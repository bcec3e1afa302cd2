/*
 * Builds a data template whose label shows each bound item as address text through a converter,
 * colored by the primary color resource.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Pelralix.Mobile.CALVIREL.Standard.Converters;

namespace Pelralix.Mobile.CALVIREL.Standard.Resources.Styles {
    public partial class BaseStyle : ResourceDictionary {

        static DataTemplate CreatePlacemarkAddressTemplate() {
            return new DataTemplate(() => {
                var label = new Label {
                    HorizontalOptions = LayoutOptions.Fill,
                    VerticalOptions = LayoutOptions.Fill,
                    VerticalTextAlignment = TextAlignment.Center
                };

                // The converter comes from its markup-extension ProvideValue with no service
                // provider, and the cast throws unless the result is an IValueConverter.
                var converter = (IValueConverter)((IMarkupExtension)new AddressConverter()).ProvideValue(null);
                // Path "." binds the whole item, not one of its properties.
                label.SetBinding(Label.TextProperty, new Binding(".", converter: converter));
                // Dynamic lookup lets the color follow runtime replacement of the resource.
                label.SetDynamicResource(Label.TextColorProperty, "PrimaryColor");

                return label;
            });
        }
    }
}
