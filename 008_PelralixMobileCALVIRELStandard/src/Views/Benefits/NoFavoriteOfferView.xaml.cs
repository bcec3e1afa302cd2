/*
 * A MAUI content view whose XAML markup is compiled at build time.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Benefits
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class NoFavoriteOfferView : BaseContentView
    {
        public NoFavoriteOfferView()
        {
            // Builds the elements declared in the paired XAML, without which the view would show
            // nothing.
            InitializeComponent();
        }
    }
}
