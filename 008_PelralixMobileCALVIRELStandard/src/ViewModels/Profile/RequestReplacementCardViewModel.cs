/*
 * Drives the card replacement screen. FetchCommand loads the member's cards and keeps only those
 * that allow replacement and are not digital, selecting one automatically when exactly one
 * remains. It then fills the address fields from the member endpoint and loads the model and
 * barcode. RequestReplacementCommand confirms with the user and checks the chosen card against
 * "verify-member-sponsored". Depending on that reply it posts to "replace-card", asks for a second
 * confirmation, or only shows the message. _cardId and _cardType are shared between SelectCard or
 * the fetch (which write them) and the replacement post (which reads them), so a card must be
 * chosen before submitting.
 */
using System.Collections.ObjectModel;
using System.Globalization;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Pelralix.Mobile.CALVIREL.Standard.Helpers;
using Pelralix.Mobile.CALVIREL.Standard.Models;
using Pelralix.Mobile.CALVIREL.Standard.Models.Order;
using Pelralix.Mobile.CALVIREL.Standard.Models.User;
using Pelralix.Mobile.CALVIREL.Standard.Services;
using Pelralix.Mobile.CALVIREL.Standard.Services.Analytics;
using Color = Microsoft.Maui.Graphics.Color;

namespace Pelralix.Mobile.CALVIREL.Standard.ViewModels.Profile;

public class RequestReplacementCardViewModel : BaseViewModel<BaseModel>
{
    /// <summary>
    /// Stays 0 until SelectCard or a single-card fetch sets it. While it is 0, GetCard normally
    /// finds nothing and the request stops after the first confirmation without any message.
    /// </summary>
    private long _cardId;
    /// <summary>
    /// Parsed from the card's TypeOfCard string and sent to the server as its integer value.
    /// </summary>
    private CardType _cardType;

    public RequestReplacementCardViewModel()
    {
        Title = AppResources.Replace_card;

        // Starts visible, and each fetch overwrites it with the flag returned by GetBarcodeUrl.
        IsCardControlVisible = true;
    }

    public string AddressOne
    {
        get => _addressOne;
        set
        {
            if (string.Equals(_addressOne, value, StringComparison.Ordinal))
            {
                return;
            }

            _addressOne = value;
            OnPropertyChanged();
        }
    }

    public string AddressTwo
    {
        get => _addressTwo;
        set
        {
            if (string.Equals(_addressTwo, value, StringComparison.Ordinal))
            {
                return;
            }

            _addressTwo = value;
            OnPropertyChanged();
        }
    }

    public string City
    {
        get => _city;
        set
        {
            if (string.Equals(_city, value, StringComparison.Ordinal))
            {
                return;
            }

            _city = value;
            OnPropertyChanged();
        }
    }

    public string State
    {
        get => _state;
        set
        {
            if (string.Equals(_state, value, StringComparison.Ordinal))
            {
                return;
            }

            _state = value;
            OnPropertyChanged();
        }
    }

    public string Zip
    {
        get => _zip;
        set
        {
            if (string.Equals(_zip, value, StringComparison.Ordinal))
            {
                return;
            }

            _zip = value;
            OnPropertyChanged();
        }
    }

    public bool CardSelected
    {
        get => _cardSelected;
        set
        {
            if (_cardSelected == value)
            {
                return;
            }

            _cardSelected = value;
            OnPropertyChanged();
        }
    }

    public ObservableCollection<Card> Cards
    {
        get => _cards;
        set
        {
            if (Equals(_cards, value))
            {
                return;
            }

            _cards = value;

            OnPropertyChanged();
        }
    }

    public Color CardStatusColor
    {
        get => _cardStatusColor;
        set
        {
            if (Equals(_cardStatusColor, value))
            {
                return;
            }

            _cardStatusColor = value;
            OnPropertyChanged();
        }
    }

    public Card SelectedCard
    {
        get => _selectedCard;
        set
        {
            if (Equals(_selectedCard, value))
            {
                return;
            }

            _selectedCard = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Toggles the shell flyout. A new Command is built each time the property is read.
    /// </summary>
    public override ICommand GoBackCommand => new Command(async () => { Shell.Current.FlyoutIsPresented = !Shell.Current.FlyoutIsPresented; });

    public UrlWebViewSource BarCodeSource
    {
        get => _barCodeSource;
        set
        {
            if (Equals(_barCodeSource, value))
            {
                return;
            }

            _barCodeSource = value;
            OnPropertyChanged();
        }
    }

    public bool IsCardControlVisible
    {
        get => _isCardControlVisible;
        set
        {
            if (_isCardControlVisible == value)
            {
                return;
            }

            _isCardControlVisible = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// A new command instance is built on every read of this property.
    /// </summary>
    public ICommand RequestReplacementCommand => new AsyncRelayCommand(async () => await RequestReplacementCommandInternalAsync());

    private async Task RequestReplacementCommandInternalAsync()
    {
        // The whole flow, including dialogs and changes to bound properties, runs on the main
        // thread.
        await MainThread.InvokeOnMainThreadAsync(async () =>
        {
            // When the feature flags have not loaded (null), this counts as the digital card flag
            // being off.
            var message = AppData.FeatureFlags?.DigitalCardEnabled ?? false ? AppResources.Request_Replacement_Card_Message : AppResources.Request_Replacement_Card_Message_Flag_Off;

            var confirm = await ConfirmAsync(AppResources.Replace_card, message, AppResources.Button_Confirm, AppResources.Cancel);
            if (!confirm)
            {
                return;
            }

            // The card is looked up again in Cards using _cardId. When nothing matches, the flow
            // ends silently after the user has already confirmed.
            var card = GetCard(_cardId);
            if (card == null)
            {
                return;
            }

            var url = $"{AppSettingsManager.Settings?.BaseUrl}users/verify-member-sponsored?cardId={card?.Id}";

            // Busy is raised only after the user confirms. Every branch below lowers it again.
            IsBusy = true;
            var result = await Api.GetSingleAsync<CardReplacementInfo>(url);

            if (result == null)
            {
                IsBusy = false;

                await ShowApiErrorAsync();

                return;
            }

            // An empty Message means there is no extra condition, so the card is replaced at once.
            // A non-empty Message with HasFunds becomes a second confirmation. Otherwise the
            // message is shown as an alert and nothing is replaced.
            if (string.IsNullOrEmpty(result.Message))
            {
                await ReplaceCardInternalAsync(card.Id);
            }
            else if (result.HasFunds)
            {
                var replacePrimaryCardConfirm = await ConfirmAsync(AppResources.Replace_card, result.Message, AppResources.Button_Confirm, AppResources.Cancel);
                if (replacePrimaryCardConfirm)
                {
                    await ReplaceCardInternalAsync(card.Id);
                }
            }
            else
            {
                await DisplayAlertAsync(result.Message, AppResources.Replace_card, AppResources.Cancel);
            }

            // This covers the declined second confirmation and the alert branch. After
            // ReplaceCardInternalAsync, IsBusy is already false.
            IsBusy = false;


        });
    }

    /// <summary>
    /// Cards must already be loaded. Each non-matching card seen before the match sets SelectedCard
    /// to null, so an unknown id leaves it null but does not clear CardSelected or _cardId.
    /// Enum.Parse throws when TypeOfCard is not a CardType name or number.
    /// </summary>
    public void SelectCard(long id)
    {
        foreach (var opt in Cards)
        {
            if (opt.Id == id)
            {
                _cardId = opt.Id;
                _cardType = (CardType)Enum.Parse(typeof(CardType), opt.TypeOfCard);

                CardSelected = true;
                SelectedCard = opt;

                break;
            }

            SelectedCard = null;
        }
    }

    /// <summary>
    /// Returns null both when Cards has not been loaded yet and when no card has the id.
    /// </summary>
    private Card GetCard(long id)
    {
        if (Cards != null)
        {
            return Cards.FirstOrDefault(t => t.Id == id);
        }

        return null;
    }

    /// <summary>
    /// Sends the id, the card type as an int, and the current culture's two-letter language code
    /// (for example "en").
    /// </summary>
    private async Task ReplaceCardInternalAsync(long id)
    {
        var url = AppSettingsManager.Settings?.BaseUrl + "users/replace-card";

        var model = new
        {
            id,
            cardType = (int)_cardType,
            language = CultureInfo.CurrentCulture.TwoLetterISOLanguageName
        };

        var postResponse = await Api.PostAsync<BaseModel>(model, url);

        // A null response returns here, before the analytics event and navigation run, so the
        // selection stays set.
        if (postResponse == null)
        {
            IsBusy = false;

            await ShowApiErrorAsync();

            return;
        }

        // A blank Message counts as success and shows the local success text. Any other Message is
        // shown to the user exactly as the server sent it.
        if (string.IsNullOrWhiteSpace(postResponse.Message))
        {
            IsBusy = false;
            await ShowAlertAsync(AppResources.ReplaceCard_Success_Message, AppResources.Information_Dialog_Title);
        }
        else
        {
            IsBusy = false;
            await ShowAlertAsync(postResponse.Message, AppResources.Information_Dialog_Title);
        }

        // The logged status is true only when the server returned no message.
        LogEventWithStatus(new AppTrackingEvent
        {
            Category = "Replace_card",
            Action = "Button_Submit_Replace_card",
            Event = "Button_Submit_Replace_card",
            EventLabel = "Replace_card",
        }, string.IsNullOrWhiteSpace(postResponse.Message));

        // CardSelected is cleared so the next visit starts unselected, and the absolute route
        // replaces the navigation stack with the landing page.
        IsBusy = false;
        CardSelected = false;

        await SafeGoToAsync($"//LandingPage");
    }

    /// <summary>
    /// The fetch runs through ExecuteTaskWithBusyAsync with an empty completion callback.
    /// </summary>
    public override ICommand FetchCommand => new AsyncRelayCommand(async () => await ExecuteTaskWithBusyAsync(FetchCommandInternalAsync(), () => { }));

    private async Task FetchCommandInternalAsync()
    {
        // A signed-out user gets no cards, address or barcode, and no error is shown.
        if (!AppData.IsAuthenticated)
        {
            return;
        }

        var cards = await _cardService.GetCards();

        if (cards == null)
        {
            await ShowApiErrorAsync();

            return;
        }

        // Only Cards is filtered. The local cards list keeps every card for the model and barcode
        // lookups below.
        Cards = cards.Where(w => w.IsCardReplaceAllowed && !w.IsDigitalCard()).ToObservable();

        // With exactly one card it is selected automatically. With zero or several cards,
        // SelectCard must be called before submitting. When TypeOfCard is null, the previous
        // _cardType is kept.
        if (Cards?.Count == 1)
        {
            _cardId = Cards.First().Id;
            var typeOfCard = Cards?.FirstOrDefault()?.TypeOfCard;
            if (typeOfCard != null)
            {
                _cardType = (CardType)Enum.Parse(typeof(CardType), typeOfCard);
            }
            CardSelected = true;
        }
        else
        {
            CardSelected = false;
        }

        var verifyUrl = AppSettingsManager.Settings?.BaseUrl + "users/member";

        var model = await Api.GetSingleAsync<AddressVerificationModel>(verifyUrl);

        if (model == null)
        {
            await ShowApiErrorAsync();

            return;
        }

        AddressOne = model.AddressOne;
        AddressTwo = model.AddressTwo;
        City = model.City;
        State = model.State;
        Zip = model.Zip;

        // Every address field except AddressTwo must be non-empty to continue.
        CanContinue = !string.IsNullOrEmpty(AddressOne) && !string.IsNullOrEmpty(City) && !string.IsNullOrEmpty(State) && !string.IsNullOrEmpty(Zip);

        IsConnected = ConnectivityManager.IsConnected;

        // Ids are compared as strings. When _cardId matches nothing, for example 0 with several
        // cards, this falls back to the first non-digital card in the unfiltered list, which may
        // not allow replacement.
        var card = cards?.FirstOrDefault(t => t.Id.ToString() == _cardId.ToString()) ?? cards?.FirstOrDefault(t => !t.IsDigitalCard());

        if (card == null)
        {
            await ShowApiErrorAsync();

            return;
        }

        SetModel(card);

        // The barcode URL is resolved from _cardId and the full card list, and the same call
        // decides whether the card view is shown.
        var (url, showCardView) = await GetBarcodeUrl(_cardId, cards);

        IsCardControlVisible = showCardView;

        BarCodeSource = new UrlWebViewSource { Url = url };
    }

    #region Fields

    private string _addressOne;
    private string _addressTwo;

    private string _city;

    private string _state;

    private string _zip;

    private bool _cardSelected;

    private ObservableCollection<Card> _cards;

    private Color _cardStatusColor;

    private Card _selectedCard;

    private UrlWebViewSource _barCodeSource;
    private bool _isCardControlVisible;

    #endregion
}
