/*
 * Resource dictionary populated from its paired XAML when the constructor runs.
 */
using Microsoft.Maui.Controls.Xaml;

namespace Pelralix.Mobile.CALVIREL.Standard.Themes
{
    public partial class JalviroTheme : ResourceDictionary
	{
        public JalviroTheme()
        {
            InitializeComponent();
        }
    }
}
