/*
 * Code-behind for a content view deriving from BaseContentView; its constructor only loads the
 * layout from its XAML.
 */
using Microsoft.Maui.Controls.Xaml;
using Pelralix.Mobile.CALVIREL.Standard.Views;

namespace Pelralix.Mobile.CALVIREL.Standard.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NoProductsFoundView : BaseContentView
    {
        public NoProductsFoundView()
        {
            // Builds the elements declared in the paired XAML, so named elements exist only after
            // this call.
            InitializeComponent();
        }
    }
}
