/*
 * Resource dictionary that takes its resources from the matching XAML file on construction.
 */
using Microsoft.Maui.Controls;

namespace Pelralix.Mobile.CALVIREL.Standard.Themes;

public partial class ZalsavioADTheme : ResourceDictionary
{
    public ZalsavioADTheme()
    {
        InitializeComponent();
    }
}
