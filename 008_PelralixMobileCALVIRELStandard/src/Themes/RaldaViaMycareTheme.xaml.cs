using Microsoft.Maui.Controls.Xaml;

namespace Pelralix.Mobile.CALVIREL.Standard.Themes
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RaldaViaMycareTheme : ResourceDictionary
    {
        /// <summary>
        /// Compiled XAML; both keys hold one color, the same as the other RaldaVia themes.
        /// </summary>
        public RaldaViaMycareTheme()
        {
            InitializeComponent();
        }
    }
}
