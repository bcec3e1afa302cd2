using Microsoft.Maui.Controls.Xaml;

namespace Pelralix.Mobile.CALVIREL.Standard.Themes
{
    public partial class PrinedexTheme : ResourceDictionary
	{
		public PrinedexTheme ()
		{
			// Shares #78BE20 and #612166 with PrinedexPuertoRicoTheme as a separate copy.
			InitializeComponent ();
		}
	}
}
