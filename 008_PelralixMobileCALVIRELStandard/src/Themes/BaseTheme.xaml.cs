/*
 * Builds a resource dictionary whose entries InitializeComponent loads from its paired XAML.
 */
namespace Pelralix.Mobile.CALVIREL.Standard.Themes
{
    public partial class BaseTheme : ResourceDictionary
    {
        public BaseTheme()
        {
            InitializeComponent();
        }
    }
}
