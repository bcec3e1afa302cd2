/*
 * Builds a resource dictionary from paired XAML at construction, with XamlCompilation compiling
 * the markup at build time.
 */
using Microsoft.Maui.Controls.Xaml;

namespace Pelralix.Mobile.CALVIREL.Standard.Themes
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RalvoriaOklahomaTheme : ResourceDictionary
    {
        public RalvoriaOklahomaTheme()
        {
            InitializeComponent();
        }
    }
}
