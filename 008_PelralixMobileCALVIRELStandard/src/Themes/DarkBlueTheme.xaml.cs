/*
 * Resource dictionary populated from its paired XAML when InitializeComponent runs at
 * construction.
 */
namespace Pelralix.Mobile.CALVIREL.Standard.Themes
{
    public partial class DarkBlueTheme : ResourceDictionary
    {
        public DarkBlueTheme()
        {
            InitializeComponent();
        }
    }
}
