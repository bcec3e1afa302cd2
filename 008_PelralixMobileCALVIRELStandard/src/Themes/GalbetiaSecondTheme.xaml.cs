/*
 * Code-behind whose constructor loads the companion XAML through InitializeComponent.
 */
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Graphics;

namespace Pelralix.Mobile.CALVIREL.Standard.Themes;

public partial class GalbetiaSecondTheme
{
    public GalbetiaSecondTheme() => InitializeComponent();
}
