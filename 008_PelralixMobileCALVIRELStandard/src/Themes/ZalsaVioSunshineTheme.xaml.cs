using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Pelralix.Mobile.CALVIREL.Standard.Themes;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class ZalsaVioSunshineTheme : ResourceDictionary
{
    public ZalsaVioSunshineTheme()
    {
        // Loads the compiled XAML, whose colours match the pair in ZalsavioTheme.
        InitializeComponent();
    }
}
