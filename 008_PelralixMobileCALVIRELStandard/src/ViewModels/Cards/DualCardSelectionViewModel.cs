using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;

namespace Pelralix.Mobile.CALVIREL.Standard.ViewModels.Cards;

/// <summary>
/// The dual card as the card detail page loads it, with its two sides to open: the S3 side, whose
/// barcode is scanned in store, and the Visa side for shopping online. The detail page shows the
/// Visa side only for ShowVisaInfo "true", and any other non-blank value gives the S3 side. Shell
/// sets Id from the query through the base class's QueryProperty.
/// </summary>
public class DualCardSelectionViewModel : CardDetailViewModelEnhanced
{
    public ICommand GoToCardS3DetailsCommand => new AsyncRelayCommand(() => Shell.Current.GoToAsync($"CardDetailPageEnhanced?Id={Id}&ShowVisaInfo=false"));

    public ICommand GoToCardVisaDetailsCommand => new AsyncRelayCommand(() => Shell.Current.GoToAsync($"CardDetailPageEnhanced?Id={Id}&ShowVisaInfo=true"));

    public ICommand ShowShopInStoreCommand => new AsyncRelayCommand(() => ShowAlertAsync(AppResources.DualCardSelection_ShopInStoreInfo, AppResources.DualCardSelection_ShopInStore));

    public ICommand ShowShopOnlineCommand => new AsyncRelayCommand(() => ShowAlertAsync(AppResources.DualCardSelection_ShopOnlineInfo, AppResources.DualCardSelection_ShopOnline));
}
