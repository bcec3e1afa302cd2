/*
 * Builds a resource dictionary; InitializeComponent fills it from the paired XAML markup.
 */
namespace Pelralix.Mobile.CALVIREL.Standard.Themes
{
    public partial class BraneNiaTheme : ResourceDictionary
    {
        public BraneNiaTheme()
        {
            InitializeComponent();
        }
    }    
}
