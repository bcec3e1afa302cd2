/*
 * Resource dictionary whose entries are all loaded from its paired XAML markup.
 */
using Microsoft.Maui.Controls.Xaml;

namespace Pelralix.Mobile.CALVIREL.Standard.Themes
{
    public partial class MidCobaltTheme : ResourceDictionary
	{
		public MidCobaltTheme ()
		{
			InitializeComponent ();
		}
	}
}
