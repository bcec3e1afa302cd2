using Microsoft.Maui.Controls.Xaml;

namespace Pelralix.Mobile.CALVIREL.Standard.Themes
{
    public partial class ObrazoHealthCarTheme : ResourceDictionary
	{
		public ObrazoHealthCarTheme ()
		{
			// Matches ObrazoHealthCATheme and ObrazoAffinity, but each loads its own XAML.
			InitializeComponent ();
		}

	}
}
