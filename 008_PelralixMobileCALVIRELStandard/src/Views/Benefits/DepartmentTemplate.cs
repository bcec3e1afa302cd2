/*
 * Draws a pill-shaped tab whose look follows three bindable properties. A change to Text is copied
 * straight into the inner label. A change to IsSelected or IsHighlighted reruns UpdateLook, which
 * recomputes fill, text colour and weight from both flags together.
 */
using Microsoft.Maui.Controls.Shapes;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Benefits;

/// <summary>
/// One department tab of the discounts page: the department's name in a pill, filled with the
/// primary colour while the department is selected; a highlighted tab's name is bold.
/// </summary>
public class DepartmentTemplate : ContentView
{
    public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(DepartmentTemplate),
        propertyChanged: (bindable, _, value) => ((DepartmentTemplate)bindable)._label.Text = (string)value);

    public static readonly BindableProperty IsSelectedProperty = BindableProperty.Create(nameof(IsSelected), typeof(bool), typeof(DepartmentTemplate), false,
        propertyChanged: (bindable, _, _) => ((DepartmentTemplate)bindable).UpdateLook());

    public static readonly BindableProperty IsHighlightedProperty = BindableProperty.Create(nameof(IsHighlighted), typeof(bool), typeof(DepartmentTemplate), false,
        propertyChanged: (bindable, _, _) => ((DepartmentTemplate)bindable).UpdateLook());

    private readonly Label _label = new() { Margin = new Thickness(12, 6), VerticalTextAlignment = TextAlignment.Center };
    private readonly Border _pill;

    public DepartmentTemplate()
    {
        // Built here rather than in a field initializer, because a field initializer cannot refer
        // to the instance field _label.
        _pill = new Border { Margin = new Thickness(4), StrokeShape = new RoundRectangle { CornerRadius = 16 }, Content = _label };
        // The outline uses the primary colour whether or not the tab is selected.
        _pill.SetDynamicResource(Border.StrokeProperty, "PrimaryColor");
        Content = _pill;
        // Applies the unselected look up front, since setting a property to its default value does
        // not raise propertyChanged.
        UpdateLook();
    }

    public string Text
    {
        get => (string)GetValue(TextProperty);
        set => SetValue(TextProperty, value);
    }

    public bool IsSelected
    {
        get => (bool)GetValue(IsSelectedProperty);
        set => SetValue(IsSelectedProperty, value);
    }

    public bool IsHighlighted
    {
        get => (bool)GetValue(IsHighlightedProperty);
        set => SetValue(IsHighlightedProperty, value);
    }

    /// <summary>
    /// Each branch sets both the fill and the text colour, so switching from one state to the other
    /// leaves none of the previous look behind.
    /// </summary>
    private void UpdateLook()
    {
        if (IsSelected)
        {
            _pill.SetDynamicResource(VisualElement.BackgroundColorProperty, "PrimaryColor");
            _label.TextColor = Colors.White;
        }
        else
        {
            _pill.BackgroundColor = Colors.Transparent;
            _label.SetDynamicResource(Label.TextColorProperty, "PrimaryColor");
        }

        // Weight depends only on IsHighlighted, so a tab can be selected, highlighted, both or
        // neither.
        _label.FontAttributes = IsHighlighted ? FontAttributes.Bold : FontAttributes.None;
    }
}
