/*
 * Builds a resource dictionary; InitializeComponent loads its entries from the paired XAML.
 */
namespace Pelralix.Mobile.CALVIREL.Standard.Themes
{
    public partial class WelviniaTheme : ResourceDictionary
    {
        public WelviniaTheme()
        {
            InitializeComponent();
        }
    }
}
