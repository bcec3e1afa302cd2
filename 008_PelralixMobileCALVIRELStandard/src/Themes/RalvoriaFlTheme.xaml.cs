/*
 * Resource dictionary loaded from its XAML in the constructor; XamlCompilation compiles that XAML
 * at build time.
 */
using Microsoft.Maui.Controls.Xaml;

namespace Pelralix.Mobile.CALVIREL.Standard.Themes
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RalvoriaFlTheme : ResourceDictionary
    {
        public RalvoriaFlTheme()
        {
            InitializeComponent();
        }
    }
}
