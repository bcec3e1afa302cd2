/*
 * Resource dictionary built from its paired XAML on construction; XamlCompilation compiles that
 * XAML at build time.
 */
using Microsoft.Maui.Controls.Xaml;

namespace Pelralix.Mobile.CALVIREL.Standard.Themes
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RaldaViaMDCTheme : ResourceDictionary
    {
        public RaldaViaMDCTheme()
        {
            InitializeComponent();
        }
    }
}
