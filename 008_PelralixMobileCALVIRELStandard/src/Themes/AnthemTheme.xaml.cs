/*
 * Code-behind whose constructor loads this theme's XAML resources through InitializeComponent.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Graphics;

namespace Pelralix.Mobile.CALVIREL.Standard.Themes;

public partial class AnthemTheme : ResourceDictionary
{
    public AnthemTheme() => InitializeComponent();
}
