/*
 * Builds a resource dictionary from its paired XAML, compiled at build time through
 * XamlCompilation.
 */
using Microsoft.Maui.Controls.Xaml;

namespace Pelralix.Mobile.CALVIREL.Standard.Themes
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RaldaviaGarriNorTheme : ResourceDictionary
    {
        public RaldaviaGarriNorTheme()
        {
            InitializeComponent();
        }
    }
}
