using Microsoft.Maui.Controls.Xaml;

namespace Pelralix.Mobile.CALVIREL.Standard.Themes
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RalvoriaGaTheme : ResourceDictionary
    {
        /// <summary>
        /// Compiled XAML; black secondary color, matching RalvoriaFlTheme, with a different primary
        /// color.
        /// </summary>
        public RalvoriaGaTheme()
        {
            InitializeComponent();
        }
    }
}
