/*
 * Resource dictionary whose contents are loaded from its paired XAML file by InitializeComponent
 * in the constructor.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Pelralix.Mobile.CALVIREL.Standard.Themes;

public partial class ZalsavioTheme : ResourceDictionary
{
    public ZalsavioTheme()
    {
        InitializeComponent();
    }
}
