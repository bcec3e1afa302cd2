/*
 * Builds a resource dictionary whose entries are loaded from its XAML at construction.
 */
namespace Pelralix.Mobile.CALVIREL.Standard.Themes
{
    public partial class LorraRelTheme : ResourceDictionary
    {
        public LorraRelTheme()
        {
            InitializeComponent();
        }
    }
}
