using Microsoft.Maui.Controls.Xaml;

namespace Pelralix.Mobile.CALVIREL.Standard.Themes
{
    public partial class QuaviniaTheme : ResourceDictionary
	{
		public QuaviniaTheme ()
		{
			// Its colours match QuaviniaHfTheme, but the two share no source.
			InitializeComponent ();
		}
	}
}
