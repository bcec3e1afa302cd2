/*
 * Builds the landing page's section-entry template in code and routes its six navigation buttons.
 * Each section entry stacks an optional reward category label, an image and a title. Tapping the
 * image or the title sends the entry itself to the expander command on the nearest ancestor whose
 * binding context is a LandingViewModel. Each button handler hands navigation to a
 * LandingPageViewModel when that is the binding context, and otherwise goes straight to a fixed
 * Shell route under //Main.
 */
using Pelralix.Mobile.CALVIREL.Standard.ViewModels;

namespace Pelralix.Mobile.CALVIREL.Standard.Views;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class LandingPage : BaseContentPage
{
    public LandingPage()
    {
        InitializeComponent();
    }

    // Template for one section entry
    public static DataTemplate SectionItemTemplate { get; } = CreateSectionItemTemplate();

    /// <summary>
    /// The static property calls this once, but the lambda runs for every displayed item, so each
    /// entry gets its own controls and tap recognizers.
    /// </summary>
    private static DataTemplate CreateSectionItemTemplate()
    {
        return new DataTemplate(() =>
        {
            var rewardCategoryLabel = new Label();
            // The label is shown only when ShowRewardCategory is true, and its text path reads
            // into the nested Promotion object.
            rewardCategoryLabel.SetBinding(VisualElement.IsVisibleProperty, nameof(SectionItem.ShowRewardCategory));
            rewardCategoryLabel.SetBinding(Label.TextProperty, "Promotion.RewardCategory");

            var imageTap = new TapGestureRecognizer();
            imageTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding(
                nameof(LandingViewModel.ExpanderClickCommand),
                source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(LandingViewModel))));
            // "." binds the parameter to the item's own binding context, so the command receives
            // the whole SectionItem rather than one of its fields.
            imageTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");

            var image = new Image();
            image.SetBinding(SemanticProperties.DescriptionProperty, nameof(SectionItem.Label));
            image.SetBinding(Image.SourceProperty, nameof(SectionItem.ImageUrl));
            image.GestureRecognizers.Add(imageTap);

            // The title gets its own recognizer with the same command and parameter, so tapping
            // either the image or the title has the same effect.
            var titleTap = new TapGestureRecognizer();
            titleTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding(
                nameof(LandingViewModel.ExpanderClickCommand),
                source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(LandingViewModel))));
            titleTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");

            var titleLabel = new Label();
            titleLabel.SetBinding(Label.TextProperty, nameof(SectionItem.Label));
            titleLabel.SetBinding(SemanticProperties.DescriptionProperty, nameof(SectionItem.Label));
            titleLabel.GestureRecognizers.Add(titleTap);

            return new VerticalStackLayout
            {
                Children =
                {
                    rewardCategoryLabel,
                    image,
                    titleLabel
                }
            };
        });
    }

    // User button tapped event
    private async void UserButtonTapped(object sender, EventArgs e)
    {
        // The return stops the direct Shell route below from running after the view model has
        // handled navigation.
        if (BindingContext is LandingPageViewModel vm)
        {
            await vm.NavigateToUserAuth();
            return;
        }

        // The leading // makes this an absolute route to UserAuth under Main.
        await Shell.Current.GoToAsync("//Main/UserAuth");
    }

    // Receipts button tapped event
    private async void ReceiptsButtonTapped(object sender, EventArgs e)
    {
        // Like the user button, this falls back to a direct route when the binding context is
        // another type or null.
        if (BindingContext is LandingPageViewModel vm)
        {
            await vm.NavigateToReceipts();
            return;
        }

        await Shell.Current.GoToAsync("//Main/Receipts");
    }

    // Scan button tapped event
    private async void ScanButtonTapped(object sender, EventArgs e)
    {
        if (BindingContext is LandingPageViewModel vm)
        {
            await vm.NavigateToScan();
            return;
        }

        await Shell.Current.GoToAsync("//Main/Scan");
    }

    // Balance button tapped event
    private async void BalanceButtonTapped(object sender, EventArgs e)
    {
        if (BindingContext is LandingPageViewModel vm)
        {
            await vm.NavigateToBalance();
            return;
        }

        await Shell.Current.GoToAsync("//Main/Balance");
    }

    // Manual button tapped event
    private async void ManualButtonTapped(object sender, EventArgs e)
    {
        if (BindingContext is LandingPageViewModel vm)
        {
            await vm.NavigateToManual();
            return;
        }

        await Shell.Current.GoToAsync("//Main/Manual");
    }

    // Locations button tapped event
    private async void LocationsButtonTapped(object sender, EventArgs e)
    {
        // Same view-model-first pattern, with Locations as the fallback route.
        if (BindingContext is LandingPageViewModel vm)
        {
            await vm.NavigateToLocations();
            return;
        }

        await Shell.Current.GoToAsync("//Main/Locations");
    }
}
