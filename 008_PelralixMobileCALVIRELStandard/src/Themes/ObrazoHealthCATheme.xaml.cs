using Microsoft.Maui.Controls.Xaml;

namespace Pelralix.Mobile.CALVIREL.Standard.Themes
{
    public partial class ObrazoHealthCATheme : ResourceDictionary
	{
		public ObrazoHealthCATheme ()
		{
			// Loads the #58595B primary and #009EA0 secondary, matching the other Obrazo themes.
			InitializeComponent ();
		}
	}
}
