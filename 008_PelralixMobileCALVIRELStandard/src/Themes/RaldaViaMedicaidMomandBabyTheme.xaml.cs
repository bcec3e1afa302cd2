/*
 * Resource dictionary whose constructor loads entries from its paired XAML, which XamlCompilation
 * compiles at build time rather than at run time.
 */
using Microsoft.Maui.Controls.Xaml;

namespace Pelralix.Mobile.CALVIREL.Standard.Themes
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RaldaViaMedicaidMomandBabyTheme : ResourceDictionary
    {
        public RaldaViaMedicaidMomandBabyTheme()
        {
            InitializeComponent();
        }
    }    
}
