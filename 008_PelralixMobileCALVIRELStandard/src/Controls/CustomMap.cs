using Microsoft.Maui.Controls;

namespace Pelralix.Mobile.CALVIREL.Standard.Controls;

/// <summary>
/// A map that shows the store pins the store finder gives it; its Android handler
/// (CustomMapHandler) draws them as markers each time the list is replaced.
/// </summary>
public class CustomMap : Microsoft.Maui.Controls.Maps.Map
{
    public static readonly BindableProperty CustomPinsProperty =
        BindableProperty.Create(nameof(CustomPins), typeof(List<CustomPin>), typeof(CustomMap));

    public List<CustomPin> CustomPins
    {
        get => (List<CustomPin>)GetValue(CustomPinsProperty);
        set => SetValue(CustomPinsProperty, value);
    }
}
