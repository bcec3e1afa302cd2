/*
 * Resource dictionary filled from its XAML markup when the constructor calls InitializeComponent.
 */
using Microsoft.Maui.Controls;

namespace Pelralix.Mobile.CALVIREL.Standard.Themes;

public partial class ZalsaVioOfNc : ResourceDictionary
{
    public ZalsaVioOfNc()
    {
        InitializeComponent();
    }
}
