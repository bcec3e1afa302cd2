// Stand-in for CommunityToolkit.Maui's AvatarView (see README): a bordered view that shows its
// image, or its text (such as initials) when it has no image.
namespace CommunityToolkit.Maui.Views;

public class AvatarView : Border
{
    public static readonly BindableProperty TextProperty =
        BindableProperty.Create(nameof(Text), typeof(string), typeof(AvatarView), propertyChanged: (bindable, _, text) => ((AvatarView)bindable)._text.Text = (string)text);

    readonly Label _text = new() { HorizontalOptions = LayoutOptions.Center, VerticalOptions = LayoutOptions.Center };
    readonly Image _image = new();

    public AvatarView() => Content = _text;

    public string Text
    {
        get => (string)GetValue(TextProperty);
        set => SetValue(TextProperty, value);
    }

    public ImageSource ImageSource
    {
        get => _image.Source;
        set
        {
            _image.Source = value;
            Content = value == null ? _text : _image;
        }
    }

    public double FontSize
    {
        get => _text.FontSize;
        set => _text.FontSize = value;
    }

    public CornerRadius CornerRadius
    {
        set => StrokeShape = new Microsoft.Maui.Controls.Shapes.RoundRectangle { CornerRadius = value };
    }
}
