/*
 * Builds the XAML layout, binds a fresh LocalizationViewModel, and overrides navigation setup
 * before handing it to BaseContentPage.
 */
using Microsoft.Maui.Controls.Xaml;
using Pelralix.Mobile.CALVIREL.Standard.Services;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.Localization;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Localization;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class LocalizationPage : BaseContentPage
{
    public LocalizationPage()
    {
        InitializeComponent();
        
        BindingContext = new LocalizationViewModel();
    }
    
    protected override void ConfigureNavigation(INavigation navigation, bool showHeadingImage = false, bool showBack = false, bool showCard = true, bool showHome = true, bool showCart = true)
    {
        // Caller-supplied navigation, showCard, showHome and showCart are overwritten; only
        // showHeadingImage and showBack pass through unchanged.
        navigation = Navigation;
        showCard = true;
        showHome = true;
        // Cart visibility follows the Settings.ShowCart value read when this method runs.
        showCart = Settings.ShowCart;
        
        base.ConfigureNavigation(navigation, showHeadingImage, showBack, showCard, showHome, showCart);
    }
}
