/*
 * Draws two bold labels side by side, centered and 6 units apart. Four bindable properties push
 * their new values straight into those labels through propertyChanged callbacks rather than
 * through bindings. The labels come from field initializers, so they exist before any callback can
 * run.
 */
namespace Pelralix.Mobile.CALVIREL.Standard.Controls;

/// <summary>
/// A caption with a count beside it, as the discounts page's "Save more" with the number of bonus
/// offers left to clip: the caption in IconColor, the count in TextColor.
/// </summary>
public class BadgeView : ContentView
{
    /// <summary>
    /// The callback casts the bindable back to BadgeView and writes the new text to the caption. No
    /// callback runs for the null default, so the caption stays empty until FontIconText is set.
    /// </summary>
    public static readonly BindableProperty FontIconTextProperty = BindableProperty.Create(nameof(FontIconText), typeof(string), typeof(BadgeView),
        propertyChanged: (bindable, _, value) => ((BadgeView)bindable)._caption.Text = (string)value);

    /// <summary>
    /// The default Color is null and raises no callback, so the caption keeps the label's own color
    /// until IconColor is set.
    /// </summary>
    public static readonly BindableProperty IconColorProperty = BindableProperty.Create(nameof(IconColor), typeof(Color), typeof(BadgeView),
        propertyChanged: (bindable, _, value) => ((BadgeView)bindable)._caption.TextColor = (Color)value);

    public static readonly BindableProperty BadgeTextProperty = BindableProperty.Create(nameof(BadgeText), typeof(string), typeof(BadgeView),
        propertyChanged: (bindable, _, value) => ((BadgeView)bindable)._badge.Text = (string)value);

    public static readonly BindableProperty TextColorProperty = BindableProperty.Create(nameof(TextColor), typeof(Color), typeof(BadgeView),
        propertyChanged: (bindable, _, value) => ((BadgeView)bindable)._badge.TextColor = (Color)value);

    /// <summary>
    /// Both labels are readonly and made at construction, so every callback finds them. The caption
    /// takes FontIconText and IconColor; the badge takes BadgeText and TextColor.
    /// </summary>
    private readonly Label _caption = new() { FontAttributes = FontAttributes.Bold, VerticalTextAlignment = TextAlignment.Center };
    private readonly Label _badge = new() { FontAttributes = FontAttributes.Bold, VerticalTextAlignment = TextAlignment.Center };

    public BadgeView()
    {
        Content = new HorizontalStackLayout { Spacing = 6, HorizontalOptions = LayoutOptions.Center, Children = { _caption, _badge } };
    }

    public string FontIconText
    {
        get => (string)GetValue(FontIconTextProperty);
        set => SetValue(FontIconTextProperty, value);
    }

    public Color IconColor
    {
        get => (Color)GetValue(IconColorProperty);
        set => SetValue(IconColorProperty, value);
    }

    public string BadgeText
    {
        get => (string)GetValue(BadgeTextProperty);
        set => SetValue(BadgeTextProperty, value);
    }

    public Color TextColor
    {
        get => (Color)GetValue(TextColorProperty);
        set => SetValue(TextColorProperty, value);
    }
}
