/*
 * Resource dictionary filled from its paired XAML when the constructor calls InitializeComponent.
 */
namespace Pelralix.Mobile.CALVIREL.Standard.Themes
{
    public partial class MelrelinTheme : ResourceDictionary
    {
        public MelrelinTheme()
        {
            InitializeComponent();
        }
    }
}
