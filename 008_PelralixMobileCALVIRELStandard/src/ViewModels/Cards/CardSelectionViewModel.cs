/*
 * View model for a modal card-picking screen. Fetching loads the user's cards, keeps the
 * non-digital ones (optionally narrowed to one card type) as the list items, then asks for a
 * barcode URL and shows the card control when one was found. Picking a card closes the modal and
 * routes to a dual-card or detail page. Each property raises a change notice only when its value
 * actually changes.
 */
using Microsoft.Maui.Controls;
using Pelralix.Mobile.CALVIREL.Standard.Helpers;
using Pelralix.Mobile.CALVIREL.Standard.Models.User;
using Pelralix.Mobile.CALVIREL.Standard.Services;
using Pelralix.Mobile.CALVIREL.Standard.Services.Analytics;
using Pelralix.Mobile.CALVIREL.Standard.Services.CardTypePriority;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;

namespace Pelralix.Mobile.CALVIREL.Standard.ViewModels.Cards;

public class CardSelectionViewModel : BaseViewModel<Models.User.Card>
{
    /// <summary>
    /// CardType.None means no type filter. Any other value is matched against each card's
    /// TypeOfCard by its ToString name.
    /// </summary>
    private CardType _cardFilter;
    private UrlWebViewSource _barCodeSource;
    private bool _isCardControlVisible;

    public CardType CardFilter
    {
        get => _cardFilter;
        set
        {
            if (_cardFilter == value)
                return;

            _cardFilter = value;
            OnPropertyChanged("CardFilter");
        }
    }

    public UrlWebViewSource BarCodeSource
    {
        get => _barCodeSource;
        set
        {
            if (Equals(_barCodeSource, value))
                return;

            _barCodeSource = value;
            OnPropertyChanged("BarCodeSource");
        }
    }

    public bool IsCardControlVisible
    {
        get => _isCardControlVisible;
        set
        {
            if (_isCardControlVisible == value)
                return;

            _isCardControlVisible = value;
            OnPropertyChanged("IsCardControlVisible");
        }
    }

    /// <summary>
    /// Builds a new command on every read. The fetch runs inside the busy wrapper, which is also
    /// handed the analytics logging callback.
    /// </summary>
    public override ICommand FetchCommand => new CommunityToolkit.Mvvm.Input.AsyncRelayCommand(async () =>
    {
        await ExecuteTaskWithBusyAsync(FetchCommandInternalAsync(), () =>
        {
            LogEvent(new AppTrackingEvent
            {
                Category = AppResources.Select_Card,
                Action = AppResources.Select_Card,
                Event = AppResources.Select_Card,
                EventLabel = AppResources.Select_Card
            });
        });
    });

    private async Task FetchCommandInternalAsync()
    {
        // Signed-out users get no fetch and no error, and Items is left as it was.
        if (!AppData.IsAuthenticated)
            return;

        var cards = await _cardService?.GetCards();
        if (cards == null)
        {
            await ShowApiErrorAsync();
            return;
        }

        // With CardFilter set to X, only non-digital cards whose TypeOfCard is exactly "X" remain.
        // With None, every non-digital card remains.
        Items = CardFilter != CardType.None
            ? cards.Where(t => t.TypeOfCard == CardFilter.ToString())
                .Where(t => !t.IsDigitalCard())
                .ToObservable()
            : cards
              .Where(t => !t.IsDigitalCard())
              .ToObservable();

        // Uses the full, unfiltered card list rather than Items.
        var url = await GetBarcodeUrl(default, cards, true);
        IsCardControlVisible = url.barcodeFound;
        BarCodeSource = new UrlWebViewSource
        {
            Url = url.url
        };

    }

    public ICommand CloseCommand => new CommunityToolkit.Mvvm.Input.AsyncRelayCommand(() => Shell.Current.Navigation.PopModalAsync());


    public override ICommand ItemDetailsCommand => new CommunityToolkit.Mvvm.Input.AsyncRelayCommand<Models.User.Card>(async x => await ItemDetailsCommandInternalAsync(x));


    private async Task ItemDetailsCommandInternalAsync(Models.User.Card card)
    {
        // Clears the busy flag before leaving the modal.
        IsBusy = false;
        await Shell.Current.Navigation.PopModalAsync();
        // Only an exact, case-sensitive "DUAL" takes the dual route. A null card falls through to
        // the detail page with an empty Id.
        if (card?.CardProductType == "DUAL")
            await Shell.Current.GoToAsync($"DualCardSelectionPage?Id={card.Id}", false);
        else
        {
            await Shell.Current.GoToAsync($"CardDetailPageEnhanced?Id={card?.Id}", false);
        }

    }

}
