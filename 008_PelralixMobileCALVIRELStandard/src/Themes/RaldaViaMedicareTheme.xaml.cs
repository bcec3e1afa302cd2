using Microsoft.Maui.Controls.Xaml;

namespace Pelralix.Mobile.CALVIREL.Standard.Themes
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RaldaViaMedicareTheme : ResourceDictionary
    {
        /// <summary>
        /// Compiled XAML; shares both color values with the other RaldaVia themes defined alongside.
        /// </summary>
        public RaldaViaMedicareTheme()
        {
            InitializeComponent();
        }
    }
}
