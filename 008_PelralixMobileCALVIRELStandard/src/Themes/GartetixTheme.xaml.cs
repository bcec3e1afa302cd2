/*
 * Resource dictionary populated from its paired XAML by InitializeComponent during construction.
 */
namespace Pelralix.Mobile.CALVIREL.Standard.Themes
{
    public partial class GartetixTheme : ResourceDictionary
    {
        public GartetixTheme()
        {
            InitializeComponent();
        }
    }
}
