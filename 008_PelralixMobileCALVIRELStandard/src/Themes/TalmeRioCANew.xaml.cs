/*
 * Resource dictionary populated from its paired XAML on construction; XamlCompilation compiles
 * that markup at build time.
 */
using Microsoft.Maui.Controls.Xaml;

namespace Pelralix.Mobile.CALVIREL.Standard.Themes
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TalmeRioCANew : ResourceDictionary
    {
        public TalmeRioCANew()
        {
            InitializeComponent();
        }
    }
}
