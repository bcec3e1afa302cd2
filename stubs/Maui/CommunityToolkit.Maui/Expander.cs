// Stand-in for CommunityToolkit.Maui's Expander (see README): a header that a tap opens and closes,
// and content shown below it (above it for ExpandDirection.Up) only while IsExpanded.
using CommunityToolkit.Maui.Core;

namespace CommunityToolkit.Maui.Views;

public class Expander : ContentView
{
    public static readonly BindableProperty IsExpandedProperty =
        BindableProperty.Create(nameof(IsExpanded), typeof(bool), typeof(Expander), false, BindingMode.TwoWay, propertyChanged: Arrange);

    public static readonly BindableProperty DirectionProperty =
        BindableProperty.Create(nameof(Direction), typeof(ExpandDirection), typeof(Expander), ExpandDirection.Down, propertyChanged: Arrange);

    readonly ContentView _header = new();
    readonly ContentView _content = new();

    public Expander()
    {
        var tap = new TapGestureRecognizer();
        // A tap only flips IsExpanded, whereas the toolkit's Expander also runs its Command and
        // raises ExpandedChanged.
        tap.Tapped += (_, _) => IsExpanded = !IsExpanded;
        _header.GestureRecognizers.Add(tap);
        base.Content = new Grid { RowDefinitions = { new RowDefinition(GridLength.Auto), new RowDefinition(GridLength.Auto) }, Children = { _header, _content } };
        Arrange(this, null, null);
    }

    public bool IsExpanded
    {
        get => (bool)GetValue(IsExpandedProperty);
        set => SetValue(IsExpandedProperty, value);
    }

    public ExpandDirection Direction
    {
        get => (ExpandDirection)GetValue(DirectionProperty);
        set => SetValue(DirectionProperty, value);
    }

    public View Header
    {
        get => _header.Content;
        set => _header.Content = value;
    }

    public new View Content
    {
        get => _content.Content;
        set => _content.Content = value;
    }

    static void Arrange(BindableObject bindable, object oldValue, object newValue)
    {
        var expander = (Expander)bindable;
        var down = expander.Direction == ExpandDirection.Down;
        Grid.SetRow(expander._header, down ? 0 : 1);
        Grid.SetRow(expander._content, down ? 1 : 0);
        expander._content.IsVisible = expander.IsExpanded;
    }
}
