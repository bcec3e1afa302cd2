/*
 * Resource dictionary whose entries come from its paired XAML, loaded in the constructor.
 */
namespace Pelralix.Mobile.CALVIREL.Standard.Themes
{
    public partial class FenrovioTheme : ResourceDictionary
    {
        public FenrovioTheme()
        {
            InitializeComponent();
        }
    }
}
