using Microsoft.Maui.Controls.Xaml;

namespace Pelralix.Mobile.CALVIREL.Standard.Themes
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RaldaViaMedicaidMomAndBabyLauraTest : ResourceDictionary
    {
        /// <summary>
        /// Its two colors equal those of RaldaViaMedicaidMomandBabyTheme, so changing one leaves
        /// them apart.
        /// </summary>
        public RaldaViaMedicaidMomAndBabyLauraTest()
        {
            InitializeComponent();
        }
    }
}
