/*
 * Code-behind for a XAML ResourceDictionary compiled at build time. Its constructor calls
 * InitializeComponent to load the dictionary's resources.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Pelralix.Mobile.CALVIREL.Standard.Themes
{
	[XamlCompilation( XamlCompilationOptions.Compile )]
	public partial class GalbetiaCALVIRELTheme : ResourceDictionary
	{
		public GalbetiaCALVIRELTheme()
		{
			InitializeComponent();
		}
	}
}
