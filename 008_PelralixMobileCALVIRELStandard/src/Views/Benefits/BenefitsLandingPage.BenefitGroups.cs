/*
 * Builds the view for one benefit group as a collapsible card. The header is a rounded border
 * holding an icon, a bold two-line caption and a chevron. Tapping the header sends the group item
 * to the page view model's HeaderClickCommand. The body lists the group's Sections, with
 * CreateSectionView producing each item's view. Every plain path binding resolves against the
 * group item set as the view's binding context; only the command looks further up the tree.
 */
using CommunityToolkit.Maui.Behaviors;
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Maui.Views;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.Benefits;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Benefits;

public partial class BenefitsLandingPage :  BaseContentPage
{
    #region Private Functions
    /// <summary>
    /// Returns the Expander that serves as the template for one group item.
    /// </summary>
    private View CreateBenefitGroupView()
    {
        var headerTap = new TapGestureRecognizer();
        // The group item does not supply this command, so the binding searches upward for the
        // first ancestor whose BindingContext is a BenefitsLandingViewModel.
        headerTap.SetBinding(TapGestureRecognizer.CommandProperty,
            new Binding("HeaderClickCommand",
                source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(BenefitsLandingViewModel))));
        // Binding "." passes the group item itself as the parameter, so one shared command can
        // tell which header was tapped.
        headerTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));

        var icon = new Image
        {
            HorizontalOptions = LayoutOptions.Center,
            BackgroundColor = Colors.Transparent,
            VerticalOptions = LayoutOptions.Center
        };
        Grid.SetColumn(icon, 0);
        icon.SetBinding(Image.SourceProperty, "Icon");
        icon.SetBinding(AutomationProperties.HelpTextProperty, "Caption");
        // Tints the bound icon white so it stands out against the header.
        icon.Behaviors.Add(new IconTintColorBehavior { TintColor = Colors.White });

        var caption = new Label
        {
            FontAttributes = FontAttributes.Bold,
            FontSize = Device.GetNamedSize(NamedSize.Body, typeof(Label)),
            HorizontalOptions = LayoutOptions.Start,
            HorizontalTextAlignment = TextAlignment.Start,
            LineBreakMode = LineBreakMode.WordWrap,
            MaxLines = 2,
            VerticalOptions = LayoutOptions.Fill,
            VerticalTextAlignment = TextAlignment.Center
        };
        Grid.SetColumn(caption, 1);
        caption.SetBinding(AutomationProperties.HelpTextProperty, "HelperText");
        // Dynamic resources, unlike fixed values, pick up later changes to the resource
        // dictionary.
        caption.SetDynamicResource(VisualElement.BackgroundColorProperty, "PrimaryColor");
        caption.SetBinding(Label.TextProperty, "Caption");
        caption.SetDynamicResource(Label.TextColorProperty, "WhiteColor");

        var chevron = new Image
        {
            Aspect = Aspect.AspectFit,
            AutomationId = "chevron_down_white",
            BackgroundColor = Colors.Transparent,
            HorizontalOptions = LayoutOptions.Center,
            Source = ImageSource.FromFile("chevron_down_white"),
            VerticalOptions = LayoutOptions.Center
        };
        Grid.SetColumn(chevron, 2);
        chevron.SetBinding(AutomationProperties.HelpTextProperty, "HelperText");
        chevron.SetDynamicResource(VisualElement.HeightRequestProperty, "IconWidth");
        // The chevron is hidden when the group's HasItems is false, so a group without items shows
        // no expand arrow.
        chevron.SetBinding(VisualElement.IsVisibleProperty, "HasItems");
        chevron.SetValue(IconTintColorBehavior.TintColorProperty, Colors.White);
        chevron.SetDynamicResource(VisualElement.WidthRequestProperty, "IconWidth");

        // FindAncestor binds to the enclosing Expander control itself, not to its context. While
        // that Expander is expanded, this trigger swaps in the up chevron.
        var expandedTrigger = new DataTrigger(typeof(Image))
        {
            Binding = new Binding("IsExpanded",
                source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestor, typeof(Expander))),
            Value = "True"
        };
        expandedTrigger.Setters.Add(new Setter { Property = Image.SourceProperty, Value = ImageSource.FromFile("chevron_up_white") });
        chevron.Triggers.Add(expandedTrigger);
        chevron.Behaviors.Add(new IconTintColorBehavior { TintColor = Colors.White });

        // Star widths split the row 0.1/0.8/0.1. On a 300-unit-wide header, for example, the icon
        // and chevron columns get 30 units each and the caption gets 240.
        var header = new Grid
        {
            RowDefinitions = { new RowDefinition(GridLength.Star) },
            ColumnDefinitions =
            {
                new ColumnDefinition(new GridLength(0.1, GridUnitType.Star)),
                new ColumnDefinition(new GridLength(0.8, GridUnitType.Star)),
                new ColumnDefinition(new GridLength(0.1, GridUnitType.Star))
            },
            VerticalOptions = LayoutOptions.Fill
        };
        header.SetDynamicResource(View.MarginProperty, "LeftRightMargin");
        AutomationProperties.SetIsInAccessibleTree(header, true);
        header.SetBinding(Element.AutomationIdProperty, "Caption");
        header.SetBinding(AutomationProperties.HelpTextProperty, "Caption");
        header.Children.Add(icon);
        header.Children.Add(caption);
        header.Children.Add(chevron);

        var headerBorder = new Border
        {
            VerticalOptions = LayoutOptions.Fill,
            HeightRequest = 64,
            Content = header
        };
        headerBorder.SetDynamicResource(VisualElement.StyleProperty, "RoundedFrame");
        // Leaving the border out of the accessibility tree lets screen readers reach the header
        // grid, which takes the caption as its id and help text.
        AutomationProperties.SetIsInAccessibleTree(headerBorder, false);
        // Attaching the tap to the border makes the whole 64-unit-high card respond, not only the
        // caption text.
        headerBorder.GestureRecognizers.Add(headerTap);

        var sections = new StackLayout();
        sections.SetBinding(BindableLayout.ItemsSourceProperty, "Sections");
        // A view is created through CreateSectionView for each entry in the bound Sections
        // collection.
        BindableLayout.SetItemTemplate(sections, new DataTemplate(CreateSectionView));

        var expander = new Expander
        {
            Direction = ExpandDirection.Down,
            Header = headerBorder,
            Content = sections
        };
        // The open or closed state follows the group's IsExpanded property.
        expander.SetBinding(Expander.IsExpandedProperty, "IsExpanded");
        AutomationProperties.SetIsInAccessibleTree(expander, false);

        return expander;
    }
    #endregion
}
