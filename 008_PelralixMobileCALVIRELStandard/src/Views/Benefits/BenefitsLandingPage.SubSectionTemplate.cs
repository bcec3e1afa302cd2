/*
 * Builds the data template for one expandable sub-section: a two-row grid with a bold caption
 * label on top and a list of the sub-section's items below. Its bindings use ExpanderSubSection
 * property names, so it expects that type as the binding context.
 */
namespace Pelralix.Mobile.CALVIREL.Standard.Views.Benefits;

using Pelralix.Mobile.CALVIREL.Standard.ViewModels;
using Pelralix.Mobile.CALVIREL.Standard.Views;

using Microsoft.Maui;
using Microsoft.Maui.Controls;

public partial class BenefitsLandingPage : BaseContentPage
{
    private DataTemplate CreateSubSectionTemplate()
    {
        // The factory runs for each item that is displayed, so every sub-section gets its own grid
        // and views.
        return new DataTemplate(() =>
        {
            // Star rows split the remaining height 1:3, e.g. 400 units gives the caption 100 and
            // the items 300.
            var grid = new Grid
            {
                RowDefinitions =
                {
                    new RowDefinition(GridLength.Star),
                    new RowDefinition(new GridLength(3, GridUnitType.Star)),
                },
            };

            var caption = new Label();
            Grid.SetRow(caption, 0);
            // Screen readers receive the caption as help text as well as visible text.
            caption.SetBinding(AutomationProperties.HelpTextProperty, nameof(ExpanderSubSection.Caption));
            // Dynamic resources are looked up at runtime and follow later changes to the resource.
            caption.SetDynamicResource(View.MarginProperty, "VerticalContentMargin");
            caption.FontAttributes = FontAttributes.Bold;
            caption.FontSize = Device.GetNamedSize(NamedSize.Medium, caption.GetType());
            caption.SetBinding(VisualElement.IsVisibleProperty, nameof(ExpanderSubSection.ShowCaption));
            caption.SetBinding(Label.TextProperty, nameof(ExpanderSubSection.Caption));
            caption.SetDynamicResource(Label.TextColorProperty, "FlyoutColor");
            grid.Children.Add(caption);

            var items = new StackLayout();
            Grid.SetRow(items, 1);
            // The stack creates one child per element of Items, each built from the section item
            // template.
            items.SetBinding(BindableLayout.ItemsSourceProperty, nameof(ExpanderSubSection.Items));
            items.VerticalOptions = LayoutOptions.Fill;
            BindableLayout.SetItemTemplate(items, CreateSectionItemTemplate());
            grid.Children.Add(items);

            return grid;
        });
    }
}
