/*
 * Builds a style resource dictionary whose entries are loaded from its paired XAML markup.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Compatibility;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Graphics;

namespace Pelralix.Mobile.CALVIREL.Standard.Resources.Styles
{
	public partial class BaseStyle : ResourceDictionary
	{
		public BaseStyle()
		{
			// Without this call the dictionary holds no styles.
			InitializeComponent();
		}
	}
}
