/*
 * Builds, in code, the view for each instruction item: a rounded card with an image row above a
 * text row. The text row holds a bold title and a line with two tappable link spans, each followed
 * by suffix text. Bindings read Image, Title, the action texts, suffixes and commands from each
 * item's binding context. Styles and the title color come from dynamic resources, so they follow
 * changes to those resources at runtime.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Graphics;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.ShopWithPartners;

/// <summary>
/// Displays the instruction steps for an additional option.
/// </summary>
[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class AdditionalOptionsInstructionPage : BaseContentPage
{
    /// <summary>
    /// The template is created once and shared, but it calls the factory each time a view is
    /// needed, so every item gets its own view tree.
    /// </summary>
    private static readonly DataTemplate InstructionItemTemplate = new DataTemplate(CreateInstructionItemView);

    private static object CreateInstructionItemView()
    {
        // The image row and the border share this light gray, so the image area blends into the
        // card.
        var lightBackground = Color.FromRgb(250, 250, 250);

        var image = new Image
        {
            HorizontalOptions = LayoutOptions.Fill,
            VerticalOptions = LayoutOptions.Fill,
            Aspect = Aspect.AspectFit
        };
        image.SetBinding(Image.SourceProperty, "Image");

        // HeightRequest fixes the image area at 100 units; its grid row is Auto, so the row takes
        // that height and AspectFit scales the image to fit inside it.
        var imageLayout = new StackLayout
        {
            HorizontalOptions = LayoutOptions.Fill,
            VerticalOptions = LayoutOptions.Fill,
            HeightRequest = 100,
            BackgroundColor = lightBackground,
            Margin = new Thickness(0),
            Padding = new Thickness(0)
        };
        Grid.SetRow(imageLayout, 0);
        imageLayout.Children.Add(image);

        var titleLabel = new Label
        {
            HorizontalOptions = LayoutOptions.Fill,
            HorizontalTextAlignment = TextAlignment.Center,
            FontSize = Device.GetNamedSize(NamedSize.Body, typeof(Label)),
            VerticalOptions = LayoutOptions.Fill,
            FontAttributes = FontAttributes.Bold,
            Margin = new Thickness(0, 8),
            VerticalTextAlignment = TextAlignment.Center
        };
        titleLabel.SetBinding(Label.TextProperty, "Title");
        titleLabel.SetDynamicResource(Label.TextColorProperty, "BodyTextColor");
        // FontSize and Bold are set locally above, so they win over any matching setters in the
        // BoldFontStyle resource.
        titleLabel.SetDynamicResource(VisualElement.StyleProperty, "BoldFontStyle");

        var action1Tap = new TapGestureRecognizer();
        action1Tap.SetBinding(TapGestureRecognizer.CommandProperty, "Action1Command");
        // The "." path binds the parameter to the binding context itself, so the command receives
        // the whole item.
        action1Tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");

        var action1Span = new Span();
        action1Span.SetBinding(Span.TextProperty, "ActionText1");
        action1Span.SetDynamicResource(Span.StyleProperty, "LinkSpanStyle");
        // The recognizer is attached to the span rather than the label, so only the link text
        // reacts to taps, not its suffix.
        action1Span.GestureRecognizers.Add(action1Tap);

        var action1SuffixSpan = new Span();
        action1SuffixSpan.SetBinding(Span.TextProperty, "ActionText1Suffix");

        var action2Tap = new TapGestureRecognizer();
        action2Tap.SetBinding(TapGestureRecognizer.CommandProperty, "Action2Command");
        action2Tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");

        var action2Span = new Span();
        action2Span.SetBinding(Span.TextProperty, "ActionText2");
        action2Span.SetDynamicResource(Span.StyleProperty, "LinkSpanStyle");
        action2Span.GestureRecognizers.Add(action2Tap);

        var action2SuffixSpan = new Span();
        action2SuffixSpan.SetBinding(Span.TextProperty, "ActionText2Suffix");

        // The spans read as link1, space, suffix1, space, link2, suffix2, so any gap between the
        // second link and its suffix must come from the bound suffix text.
        var formattedText = new FormattedString();
        formattedText.Spans.Add(action1Span);
        formattedText.Spans.Add(new Span { Text = " " });
        formattedText.Spans.Add(action1SuffixSpan);
        formattedText.Spans.Add(new Span { Text = " " });
        formattedText.Spans.Add(action2Span);
        formattedText.Spans.Add(action2SuffixSpan);

        var actionsLabel = new Label
        {
            HorizontalOptions = LayoutOptions.Fill,
            HorizontalTextAlignment = TextAlignment.Center,
            FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
            VerticalOptions = LayoutOptions.Fill,
            Margin = new Thickness(0, 8),
            VerticalTextAlignment = TextAlignment.Center,
            FormattedText = formattedText
        };

        // Spacing is 0, so the 8-unit vertical margins on both labels set the only gaps between
        // the title and the actions.
        var textLayout = new StackLayout
        {
            HorizontalOptions = LayoutOptions.Fill,
            VerticalOptions = LayoutOptions.Fill,
            Spacing = 0,
            BackgroundColor = Colors.White,
            Margin = new Thickness(0),
            Padding = new Thickness(0)
        };
        Grid.SetRow(textLayout, 1);
        textLayout.Children.Add(titleLabel);
        textLayout.Children.Add(actionsLabel);

        var grid = new Grid
        {
            RowDefinitions =
            {
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Auto)
            },
            HorizontalOptions = LayoutOptions.Fill,
            VerticalOptions = LayoutOptions.Fill
        };
        grid.Children.Add(imageLayout);
        grid.Children.Add(textLayout);

        // Start keeps the card at its content height instead of stretching to fill the space it is
        // given.
        var border = new Border
        {
            HorizontalOptions = LayoutOptions.Fill,
            BackgroundColor = lightBackground,
            VerticalOptions = LayoutOptions.Start,
            Content = grid
        };
        border.SetDynamicResource(VisualElement.StyleProperty, "RoundedFrame");

        // The padding of 4 and margin of 1 leave a gap around each card, separating neighbouring
        // items.
        var root = new StackLayout
        {
            Padding = new Thickness(4),
            Margin = new Thickness(1)
        };
        root.Children.Add(border);

        return root;
    }
}
