using Microsoft.Maui.Controls.Maps;

namespace Pelralix.Mobile.CALVIREL.Standard.Controls;

/// <summary>
/// A store pin: its marker's icon is the drawable named by ImageSource (the default marker when
/// none), drawn above the markers of a lower ZIndex.
/// </summary>
public class CustomPin : Pin
{
    public string ImageSource { get; set; }

    public int ZIndex { get; set; }
}
