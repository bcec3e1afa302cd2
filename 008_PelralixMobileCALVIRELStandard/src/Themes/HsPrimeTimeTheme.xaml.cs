/*
 * Resource dictionary loaded from its paired XAML, which the attribute compiles at build time.
 */
using Microsoft.Maui.Controls.Xaml;

namespace Pelralix.Mobile.CALVIREL.Standard.Themes
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HsPrimeTimeTheme : ResourceDictionary
    {
        public HsPrimeTimeTheme()
        {
            // Without this call the dictionary stays empty.
            InitializeComponent();
        }
    }
}
