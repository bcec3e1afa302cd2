/*
 * Resource dictionary filled from its paired XAML, which the attribute compiles at build time.
 */
using Microsoft.Maui.Controls.Xaml;

namespace Pelralix.Mobile.CALVIREL.Standard.Themes
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HsDordedexCsTheme : ResourceDictionary
    {
        public HsDordedexCsTheme()
        {
            // Without this call the dictionary holds no entries.
            InitializeComponent();
        }
    }
}
