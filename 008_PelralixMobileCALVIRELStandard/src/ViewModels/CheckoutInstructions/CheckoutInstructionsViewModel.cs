/*
 * Loads checkout banners from the retailer endpoint into Items and turns a tapped banner into
 * navigation to a web content page. FetchCommand runs FetchInternalAsync through the base class
 * busy wrapper and logs an analytics event. The cashier and self checkout commands share
 * ShowDetailsInternalAsync, and differ only in the content key they pass and the title that key
 * selects.
 */
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Pelralix.Mobile.CALVIREL.Standard.Helpers;
using Pelralix.Mobile.CALVIREL.Standard.Models;
using Pelralix.Mobile.CALVIREL.Standard.Models.CheckoutInstructions;
using Pelralix.Mobile.CALVIREL.Standard.Services;
using Pelralix.Mobile.CALVIREL.Standard.Services.Analytics;

namespace Pelralix.Mobile.CALVIREL.Standard.ViewModels.CheckoutInstructions;

public class CheckoutInstructionsViewModel : BaseViewModel<CheckoutInstructionModel>
{
    string subTitle;
    public string SubTitle
    {
        get => subTitle;
        set
        {
            // The ordinal comparison skips the notification when the text is unchanged, so
            // bindings refresh only on a real change.
            if (string.Equals(subTitle, value, StringComparison.Ordinal))
                return;

            subTitle = value;
            OnPropertyChanged(nameof(SubTitle));
        }
    }

    public CheckoutInstructionsViewModel()
    {
        Title = AppResources.Checkout_Instructions;
        SubTitle = AppResources.ShoppingAt;
    }

    /// <summary>
    /// Because this is expression-bodied, each read of the property builds a new command.
    /// FetchInternalAsync() is called while building the argument, so the fetch has already started
    /// by the time ExecuteTaskWithBusyAsync receives its task.
    /// </summary>
    public override ICommand FetchCommand => new AsyncRelayCommand(async () =>
    {
        await ExecuteTaskWithBusyAsync(FetchInternalAsync(), () => LogEvent(new AppTrackingEvent
        {
            Category = AppResources.Checkout_Instructions,
            Action = AppResources.Checkout_Instructions,
            Event = AppResources.Checkout_Instructions,
            EventLabel = AppResources.Checkout_Instructions,
        }));
    });

    async Task FetchInternalAsync()
    {
        // If Settings is null, the concatenation treats null as empty and yields only the relative
        // path.
        string endpoint = AppSettingsManager.Settings?.BaseUrl + "retailer/banners-checkout-information";

        // Asynchronously get the checkout instructions from the API
        var wrapper = await Api.GetSingleAsync<CheckoutInstructionModelWrapper>(url: endpoint);
        if (wrapper == null)
        {
            // If wrapper is null, show an API error (e.g., internet issue)
            await ShowApiErrorAsync();
        }

        // Set the Items property to the banners from the wrapper
        Items = wrapper?.Banners?.ToObservable();
    }

    public override ICommand OnBackButtonPressed => new AsyncRelayCommand(async () =>
    {
        // The ".." route goes back one level from the current page.
        await Shell.Current.GoToAsync("..");
    });

    public ICommand ShowCashierDetails => new AsyncRelayCommand<CheckoutInstructionModel>(async (x) =>
    {
        await ShowDetailsInternalAsync(x, ContentKey.BANNERINSCASHIER);
    });

    public ICommand ShowSelfCheckoutDetails => new AsyncRelayCommand<CheckoutInstructionModel>(async (x) =>
    {
        await ShowDetailsInternalAsync(x, ContentKey.BANNERSELFCHECKOUT);
    });

    async Task ShowDetailsInternalAsync(CheckoutInstructionModel input, ContentKey key)
    {
        // Any key other than BANNERSELFCHECKOUT gets the cashier title. That title also feeds the
        // Event text logged below, for example Checkout_Instructions + "_" + the cashier title.
        var passModel = new WebContentModel()
        {
            SiteKey = input.SiteKey,
            ContentKey = key,
            Title = key == ContentKey.BANNERSELFCHECKOUT ? AppResources.SelfCheckout : AppResources.Cashier_Checkout,
            BannerImageUrl = input.ImageUrl,
        };

        LogEvent(new AppTrackingEvent
        {
            Category = AppResources.Checkout_Instructions,
            Action = AppResources.Checkout_Instructions + "_" + input.Name,
            Event = AppResources.Checkout_Instructions + "_" + passModel.Title,
            EventLabel = AppResources.Checkout_Instructions,
        });

        // The model's ToString text is escaped so it travels as a single SerializedContext query
        // value to WebContentPage.
        string serializedContext = Uri.EscapeDataString(passModel?.ToString() ?? string.Empty);
        await Shell.Current.GoToAsync($"WebContentPage?SerializedContext={serializedContext}");
    }
}
