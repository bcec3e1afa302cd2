/*
 * Builds the item template for a store list, where each item becomes a tappable border holding a
 * vertical stack of labels bound to that Store's name, first address line, city, state, zip and
 * distance.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Pelralix.Mobile.CALVIREL.Standard.Models;

namespace Pelralix.Mobile.CALVIREL.Standard.Resources.Styles
{
    public partial class BaseStyle : global::Microsoft.Maui.Controls.ResourceDictionary
    {
        private static DataTemplate CreateStoreTemplate()
        {
            // The factory runs once per created item, so each item gets its own border, labels and
            // tap recognizer rather than sharing one tree.
            return new DataTemplate(() =>
            {
                var border = new Border();
                // Binds the border's context to the item itself; the labels and tap recognizer
                // inherit it, so each binding path starts from a Store.
                border.SetBinding(BindableObject.BindingContextProperty, static (Store store) => store);

                var layout = new VerticalStackLayout();

                var name = new Label();
                name.SetBinding(Label.TextProperty, static (Store store) => store.Name);
                layout.Children.Add(name);

                var addressOne = new Label();
                addressOne.SetBinding(Label.TextProperty, static (Store store) => store.AddressOne);
                layout.Children.Add(addressOne);

                var city = new Label();
                city.SetBinding(Label.TextProperty, static (Store store) => store.City);
                layout.Children.Add(city);

                var state = new Label();
                state.SetBinding(Label.TextProperty, static (Store store) => store.State);
                layout.Children.Add(state);

                var zip = new Label();
                zip.SetBinding(Label.TextProperty, static (Store store) => store.Zip);
                layout.Children.Add(zip);

                var distance = new Label();
                distance.SetBinding(Label.TextProperty, static (Store store) => store.Distance);
                layout.Children.Add(distance);

                var tap = new TapGestureRecognizer();
                // The command parameter is the item's whole Store, not one of its fields.
                tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, static (Store store) => store);
                border.GestureRecognizers.Add(tap);

                border.Content = layout;
                return border;
            });
        }
    }
}
