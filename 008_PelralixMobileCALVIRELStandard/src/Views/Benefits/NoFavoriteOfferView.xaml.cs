using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Benefits
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class NoFavoriteOfferView : BaseContentView
    {
        public NoFavoriteOfferView()
        {
            // Builds the XAML content; labels use static text, so no binding context is needed.
            InitializeComponent();
        }
    }
}
