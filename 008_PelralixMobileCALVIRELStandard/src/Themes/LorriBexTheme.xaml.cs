/*
 * Code-behind for a theme whose XAML is compiled at build time and loaded by InitializeComponent.
 */
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Graphics;

namespace Pelralix.Mobile.CALVIREL.Standard.Themes;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class LorriBexTheme
{
    public LorriBexTheme() => InitializeComponent();
}
