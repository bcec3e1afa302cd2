/*
 * Code-behind whose constructor fills this resource dictionary from its XAML through
 * InitializeComponent.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Graphics;

namespace Pelralix.Mobile.CALVIREL.Standard.Themes
{
    public partial class RenlabexTheme : ResourceDictionary
    {
        public RenlabexTheme() => InitializeComponent();
    }
}
