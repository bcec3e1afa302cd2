/*
 * Builds the banner items for a page bound to a BannersPageViewModel: each item shows a Banner's
 * image inside a rounded border, and tapping one runs its Tapped method and selects it in the
 * gallery.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Pelralix.Mobile.CALVIREL.Standard.Models.Benefits;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.Benefits;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Benefits;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class HSDiscounts : BaseContentPage
{
    public HSDiscounts()
    {
        BindingContext = new BannersPageViewModel();
	}

    private static DataTemplate CreateBannerTemplate()
    {
        // Each time the template is used, a new border and image are made, so no two items share
        // controls.
        return new DataTemplate(() =>
        {
            var image = new Image();
            var border = new Border
            {
                VerticalOptions = LayoutOptions.Center,
                Padding = new Thickness(2),
                HeightRequest = 60
            };
            // The border is left out of the accessibility tree so screen readers read the image
            // and its bound help text instead.
            AutomationProperties.SetIsInAccessibleTree(border, false);
            border.SetBinding(Border.StrokeProperty, nameof(Banner.BorderColor));
            border.SetDynamicResource(VisualElement.StyleProperty, "SmallRoundedFrame");

            image.Aspect = Aspect.AspectFit;
            image.SetBinding(Image.SourceProperty, nameof(Banner.ImageUrl));
            AutomationProperties.SetIsInAccessibleTree(image, true);
            image.SetBinding(AutomationProperties.HelpTextProperty, nameof(Banner.HelpText));

            border.Content = image;
            return border;
        });
    }

    private void Banner_Tapped(object sender, Microsoft.Maui.Controls.TappedEventArgs e)
    {
        // Taps are ignored unless the tapped element's binding context is a Banner.
        if (sender is Microsoft.Maui.Controls.VisualElement element && element.BindingContext is Banner banner)
        {
            banner.Tapped();
            // The selection only moves when the items source is an IList; if the banner is not in
            // it, IndexOf returns -1.
            if (BannerGallery.ItemsSource is System.Collections.IList items)
                BannerGallery.SelectedIndex = items.IndexOf(banner);
        }
    }
}
