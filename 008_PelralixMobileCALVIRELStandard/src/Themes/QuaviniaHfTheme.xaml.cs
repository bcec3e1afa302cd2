using Microsoft.Maui.Controls.Xaml;

namespace Pelralix.Mobile.CALVIREL.Standard.Themes
{
    public partial class QuaviniaHfTheme : ResourceDictionary
	{
		public QuaviniaHfTheme ()
		{
			// Holds the same colours as QuaviniaTheme, kept as an independent copy.
			InitializeComponent ();
		}
	}
}
