using Microsoft.Maui.Controls.Xaml;

namespace Pelralix.Mobile.CALVIREL.Standard.Themes
{
    public partial class PrinedexPuertoRicoTheme : ResourceDictionary
    {
        public PrinedexPuertoRicoTheme()
        {
            // Uses the same two colours as PrinedexTheme, and editing one leaves the other
            // unchanged.
            InitializeComponent();
        }
    }
}
