using Microsoft.Maui.Controls.Xaml;

namespace Pelralix.Mobile.CALVIREL.Standard.Themes
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ObrazoAffinity : ResourceDictionary
	{
		public ObrazoAffinity ()
		{
			// Uses the same colours as both ObrazoHealth themes, each held separately.
			InitializeComponent ();
		}
	}
}
