/*
 * Builds, in code, one card view for an instruction step: an image on top, then a bold title and a
 * tappable link line below, all inside a rounded border. Each call creates a fresh view tree, and
 * its content comes only from bindings resolved against the binding context the returned view
 * inherits. The bound object is therefore expected to expose Image, Title, ActionText1,
 * ActionText1Suffix and Action1Command. Styles and the title color are dynamic resources, so they
 * follow later changes to the resource dictionaries.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.ShopWithPartners;

public partial class AdditionalOptionsInstructionPage : BaseContentPage
{
    /// <summary>
    /// Static and holds no state, so callers get a separate tree per call and can attach one to
    /// each item, since a view can only have one parent.
    /// </summary>
    private static View CreateInstructionItemView()
    {
        var root = new StackLayout
        {
            Padding = new Thickness(4),
            Margin = new Thickness(1)
        };

        var card = new Border
        {
            HorizontalOptions = LayoutOptions.Fill,
            BackgroundColor = Color.FromRgb(250, 250, 250)
        };
        // Locally set properties such as VerticalOptions and BackgroundColor take precedence over
        // any setters in the "RoundedFrame" style, whatever the order they are applied in.
        card.SetDynamicResource(VisualElement.StyleProperty, "RoundedFrame");
        card.VerticalOptions = LayoutOptions.Start;

        var grid = new Grid
        {
            RowDefinitions = new RowDefinitionCollection
            {
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Auto)
            },
            HorizontalOptions = LayoutOptions.Fill,
            VerticalOptions = LayoutOptions.Fill
        };

        // Row 0 is Auto-sized, so this 100-unit height request is what sets the image row's
        // height.
        var imageHost = new StackLayout
        {
            HorizontalOptions = LayoutOptions.Fill,
            VerticalOptions = LayoutOptions.Fill,
            HeightRequest = 100,
            BackgroundColor = Color.FromRgb(250, 250, 250),
            Margin = new Thickness(0),
            Padding = new Thickness(0)
        };
        Grid.SetRow(imageHost, 0);

        var image = new Image
        {
            HorizontalOptions = LayoutOptions.Fill,
            VerticalOptions = LayoutOptions.Fill
        };
        image.SetBinding(Image.SourceProperty, "Image");
        // AspectFit scales the whole image into the 100-unit box without cropping, leaving empty
        // bands when the aspect ratios differ.
        image.Aspect = Aspect.AspectFit;
        imageHost.Children.Add(image);
        grid.Children.Add(imageHost);

        var textHost = new StackLayout
        {
            HorizontalOptions = LayoutOptions.Fill,
            VerticalOptions = LayoutOptions.Fill,
            Spacing = 0,
            BackgroundColor = Colors.White,
            Margin = new Thickness(0),
            Padding = new Thickness(0)
        };
        Grid.SetRow(textHost, 1);

        var titleLabel = new Label();
        titleLabel.SetBinding(Label.TextProperty, "Title");
        titleLabel.HorizontalOptions = LayoutOptions.Fill;
        titleLabel.HorizontalTextAlignment = TextAlignment.Center;
        titleLabel.FontSize = Device.GetNamedSize(NamedSize.Body, titleLabel);
        titleLabel.VerticalOptions = LayoutOptions.Fill;
        titleLabel.FontAttributes = FontAttributes.Bold;
        titleLabel.Margin = new Thickness(0, 8);
        titleLabel.SetDynamicResource(Label.TextColorProperty, "BodyTextColor");
        // Values set locally above, such as FontSize, margin and alignment, stay in effect even if
        // "BoldFontStyle" also sets them.
        titleLabel.SetDynamicResource(VisualElement.StyleProperty, "BoldFontStyle");
        titleLabel.VerticalTextAlignment = TextAlignment.Center;
        textHost.Children.Add(titleLabel);

        var actionLabel = new Label
        {
            HorizontalOptions = LayoutOptions.Fill,
            HorizontalTextAlignment = TextAlignment.Center,
            VerticalOptions = LayoutOptions.Fill,
            Margin = new Thickness(0, 8),
            VerticalTextAlignment = TextAlignment.Center
        };

        var formattedText = new FormattedString();

        var actionSpan = new Span();
        actionSpan.SetBinding(Span.TextProperty, "ActionText1");
        actionSpan.SetDynamicResource(Span.StyleProperty, "LinkSpanStyle");

        // The recognizer is attached to the link span rather than the label, so only the
        // ActionText1 text reacts to taps and the suffix does not.
        var actionTap = new TapGestureRecognizer();
        actionTap.SetBinding(TapGestureRecognizer.CommandProperty, "Action1Command");
        // "." binds the parameter to the binding context itself, so Action1Command receives the
        // whole item object.
        actionTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");
        actionSpan.GestureRecognizers.Add(actionTap);
        formattedText.Spans.Add(actionSpan);

        var suffixSpan = new Span();
        suffixSpan.SetBinding(Span.TextProperty, "ActionText1Suffix");
        // The suffix is sized Small so it reads as secondary text next to the styled link.
        suffixSpan.FontSize = Device.GetNamedSize(NamedSize.Small, suffixSpan);
        formattedText.Spans.Add(suffixSpan);

        actionLabel.FormattedText = formattedText;
        textHost.Children.Add(actionLabel);
        grid.Children.Add(textHost);

        card.Content = grid;
        root.Children.Add(card);
        return root;
    }
}
