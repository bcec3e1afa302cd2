/*
 * Resource dictionary whose constructor loads the entries declared in its paired XAML.
 */
namespace Pelralix.Mobile.CALVIREL.Standard.Themes
{
    public partial class BraleliaTheme : ResourceDictionary
    {
        public BraleliaTheme()
        {
            InitializeComponent();
        }
    }
}
