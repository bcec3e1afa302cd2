using Pelralix.Mobile.CALVIREL.Standard.ViewModels;
using Pelralix.Mobile.CALVIREL.Standard.Views;
using Pelralix.Mobile.CALVIREL.Standard.Views.Benefits;
using Pelralix.Mobile.CALVIREL.Standard.Views.Cards;
using Pelralix.Mobile.CALVIREL.Standard.Views.CheckoutInstructions;
using Pelralix.Mobile.CALVIREL.Standard.Views.Order;
using Pelralix.Mobile.CALVIREL.Standard.Views.WebContent;
using Pelralix.Mobile.CALVIREL.Standard.Views.WebWrapper;

namespace Pelralix.Mobile.CALVIREL.Standard;

public partial class AppShell
{
    private Grid OriginalProfileHeader;
    private Grid EnhancedProfileOption;
    private ShellContent OriginalProfileFlyoutItem;
    private ShellContent languageFlyoutItem;

    private void Initialize()
    {
        // Registered so that pages can reach the shell's view model (the landing page's card
        // replacement flag).
        var viewModel = new AppShellViewModel();
        DependencyService.RegisterSingleton(viewModel);
        BindingContext = viewModel;
        languageFlyoutItem.Title = AppResources.LanguageTitle;

        // The pages that the app opens by route (GoToAsync) over the shell's pages.
        Routing.RegisterRoute(nameof(CardDetailPageEnhanced), typeof(CardDetailPageEnhanced));
        Routing.RegisterRoute(nameof(DualCardSelectionPage), typeof(DualCardSelectionPage));
        Routing.RegisterRoute(nameof(BenefitsLandingPage), typeof(BenefitsLandingPage));
        Routing.RegisterRoute(nameof(MyBenefitPage), typeof(MyBenefitPage));
        Routing.RegisterRoute(nameof(HSDiscounts), typeof(HSDiscounts));
        Routing.RegisterRoute(nameof(ProductListPage), typeof(ProductListPage));
        Routing.RegisterRoute(nameof(ShoppingCartPage), typeof(ShoppingCartPage));
        Routing.RegisterRoute(nameof(CheckOutPage), typeof(CheckOutPage));
        Routing.RegisterRoute(nameof(CheckoutInstructionsPage), typeof(CheckoutInstructionsPage));
        Routing.RegisterRoute(nameof(StoreFinderPage), typeof(StoreFinderPage));
        Routing.RegisterRoute(nameof(UpdateLocationPage), typeof(UpdateLocationPage));
        Routing.RegisterRoute(nameof(WebContentPage), typeof(WebContentPage));
        Routing.RegisterRoute(nameof(SecondaryLoginPage), typeof(SecondaryLoginPage));
    }

    /// <summary>
    /// The flyout's logout item: a logout the member asked for, so no notice follows it.
    /// </summary>
    private void MenuItem_Clicked(object sender, EventArgs e)
    {
        (BindingContext as AppShellViewModel)?.LogoutCommand.Execute(null);
    }

    /// <summary>
    /// A flyout item: its title and icon.
    /// </summary>
    private sealed class ItemTemplateLoader
    {
        internal AppShell root;
        internal object[] parentValues;

        internal object LoadDataTemplate() => CreateFlyoutItemView();
    }

    /// <summary>
    /// A flyout menu item, such as logout: its text.
    /// </summary>
    private sealed class MenuItemTemplateLoader
    {
        internal AppShell root;
        internal object[] parentValues;

        internal object LoadDataTemplate()
        {
            var label = new Label();
            label.SetDynamicResource(VisualElement.StyleProperty, "FlyoutItemLabel");
            label.SetBinding(Label.TextProperty, "Text");
            return label;
        }
    }
}
