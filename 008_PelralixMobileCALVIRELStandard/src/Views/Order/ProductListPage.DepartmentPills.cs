/*
 * Builds the item template for the department pill bar and resolves the resource values it needs.
 * Each pill is a Border wrapping a Label bound to a Department's Name. Data triggers on IsSelected
 * turn the text white and the background "CalvirelBlue". The pill height follows the Height of
 * DepartmentPillBar. FindStaticResource looks up resource keys on the page first, then on the
 * application.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Pelralix.Mobile.CALVIREL.Standard.Controls;
using Pelralix.Mobile.CALVIREL.Standard.Converters;
using Pelralix.Mobile.CALVIREL.Standard.Models.Order;
using Pelralix.Mobile.CALVIREL.Standard.Navigation;
using Pelralix.Mobile.CALVIREL.Standard.Services.Interfaces;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.Order;
using System.Runtime.CompilerServices;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Order;

public partial class ProductListPage : BaseContentPageNoScrollView
{
    private DataTemplate CreateDepartmentPillTemplate()
    {
        // The factory runs for each item created from the template, so every pill gets its own
        // label, bindings and triggers.
        return new DataTemplate(() =>
        {
            var nameLabel = new Label
            {
                TextColor = Color.FromRgb(50, 50, 50),
                FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Fill,
                VerticalTextAlignment = TextAlignment.Center
            };
            nameLabel.SetBinding(Label.TextProperty, nameof(Department.Name));
            nameLabel.SetDynamicResource(Label.FontFamilyProperty, "Bold");
            // "PillHeight" must resolve to a double; it is read once per pill rather than tracked
            // like the dynamic resources.
            nameLabel.SetValue(VisualElement.HeightRequestProperty, (double)FindStaticResource("PillHeight"));
            nameLabel.SetBinding(AutomationProperties.HelpTextProperty,
                new Binding(nameof(Department.Name), converter: new ButtonAccessibilityTextConverter()));

            // While IsSelected holds, the setter applies; when it clears, the label returns to its
            // base grey.
            var selectedLabelTrigger = new DataTrigger(typeof(Label))
            {
                Binding = new Binding(nameof(Department.IsSelected)),
                Value = "True"
            };
            selectedLabelTrigger.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = Colors.White });
            nameLabel.Triggers.Add(selectedLabelTrigger);

            var pill = new Border
            {
                Margin = new Thickness(4),
                Padding = new Thickness(4),
                BackgroundColor = Colors.Transparent,
                VerticalOptions = LayoutOptions.Fill
            };
            // Binding to the bar's Height keeps every pill as tall as the bar, even after the bar
            // resizes.
            pill.SetBinding(VisualElement.HeightRequestProperty, new Binding("Height", source: DepartmentPillBar));
            pill.SetDynamicResource(VisualElement.StyleProperty, "RoundedFrame");

            var selectedPillTrigger = new DataTrigger(typeof(Border))
            {
                Binding = new Binding(nameof(Department.IsSelected)),
                Value = "True"
            };
            // The resource is read once when each pill is built, so later changes to "CalvirelBlue" are
            // not picked up.
            selectedPillTrigger.Setters.Add(new Setter
            {
                Property = VisualElement.BackgroundColorProperty,
                Value = FindStaticResource("CalvirelBlue")
            });
            pill.Triggers.Add(selectedPillTrigger);

            pill.Content = nameLabel;
            return pill;
        });
    }

    /// <summary>
    /// Page resources win over application resources for the same key, and null comes back when
    /// neither dictionary has it.
    /// </summary>
    private object FindStaticResource(string key)
    {
        if (Resources.TryGetValue(key, out var value))
            return value;
        if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
            return value;
        return null;
    }
}
