/*
 * Builds a resource dictionary; the constructor loads its entries from the paired XAML.
 */
namespace Pelralix.Mobile.CALVIREL.Standard.Themes
{
    public partial class FensarenWholecareTheme : ResourceDictionary
    {
        public FensarenWholecareTheme()
        {
            InitializeComponent();
        }
    }
}
