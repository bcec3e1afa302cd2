// Stand-in for the Plugin.SegmentedControl.Maui package (see README): a row of options of which
// SelectedSegment, by index, is the chosen one, kept with its source both ways. Drawing it in its
// colours and the user's tap on a segment are the device's part.
namespace Plugin.SegmentedControl.Maui;

public class SegmentedControlOption : View
{
    public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(SegmentedControlOption));

    public string Text
    {
        get => (string)GetValue(TextProperty);
        set => SetValue(TextProperty, value);
    }
}

public class SegmentedControl : View
{
    public static readonly BindableProperty SelectedSegmentProperty =
        BindableProperty.Create(nameof(SelectedSegment), typeof(int), typeof(SegmentedControl), 0, BindingMode.TwoWay);
    public static readonly BindableProperty TintColorProperty = BindableProperty.Create("TintColor", typeof(Color), typeof(SegmentedControl));
    public static readonly BindableProperty TextColorProperty = BindableProperty.Create("TextColor", typeof(Color), typeof(SegmentedControl));
    public static readonly BindableProperty SelectedTextColorProperty = BindableProperty.Create("SelectedTextColor", typeof(Color), typeof(SegmentedControl));
    public static readonly BindableProperty DisabledTintColorProperty = BindableProperty.Create("DisabledTintColor", typeof(Color), typeof(SegmentedControl));
    public static readonly BindableProperty DisabledTextColorProperty = BindableProperty.Create("DisabledTextColor", typeof(Color), typeof(SegmentedControl));
    public static readonly BindableProperty DisabledBackgroundColorProperty = BindableProperty.Create("DisabledBackgroundColor", typeof(Color), typeof(SegmentedControl));
    public static readonly BindableProperty BorderColorProperty = BindableProperty.Create("BorderColor", typeof(Color), typeof(SegmentedControl));
    public static readonly BindableProperty BorderWidthProperty = BindableProperty.Create("BorderWidth", typeof(double), typeof(SegmentedControl), 1d);
    public static readonly BindableProperty FontFamilyProperty = BindableProperty.Create("FontFamily", typeof(string), typeof(SegmentedControl));
    public static readonly BindableProperty FontSizeProperty = BindableProperty.Create("FontSize", typeof(double), typeof(SegmentedControl), 14d);

    public IList<SegmentedControlOption> Children { get; } = new List<SegmentedControlOption>();

    /// <summary>
    /// Changing the selection raises no OnSegmentSelected event here, as the package's control
    /// does; only the two-way binding passes the new index back to its source.
    /// </summary>
    public int SelectedSegment
    {
        get => (int)GetValue(SelectedSegmentProperty);
        set => SetValue(SelectedSegmentProperty, value);
    }
}
