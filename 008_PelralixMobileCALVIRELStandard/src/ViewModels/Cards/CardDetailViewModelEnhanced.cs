/*
 * Backs the card detail screen. The fetch command records the requested card Id, loads the card
 * list from the card service or, when offline, from cached landing data, picks the matching card
 * (else the first) as Model, and fills the bound display properties, reward terms and barcode. The
 * list kept in _cards and the selected Model are then reused by the other commands: full card
 * details after a secondary login and a card token, activation through a popup or a direct POST,
 * unfreezing after confirmation, and opening the reward terms page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Controls.UserDialogs.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Pelralix.Mobile.CALVIREL.Standard.Models;
using Pelralix.Mobile.CALVIREL.Standard.Models.Analytics;
using Pelralix.Mobile.CALVIREL.Standard.Models.User;
using Pelralix.Mobile.CALVIREL.Standard.Services;
using Pelralix.Mobile.CALVIREL.Standard.Services.Analytics;
using Pelralix.Mobile.CALVIREL.Standard.Services.RestApi;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels;
using Pelralix.Mobile.CALVIREL.Standard.Views.Popups;
using Pelralix.Mobile.CALVIREL.Standard.Views.WebContent;
using Pelralix.Mobile.CALVIREL.Standard.Views.WebWrapper;

namespace Pelralix.Mobile.CALVIREL.Standard.ViewModels.Cards
{
    /// <summary>
    /// Shell navigation sets Id and ShowVisaInfo from query parameters of the same names; both
    /// arrive as strings.
    /// </summary>
    [QueryProperty(nameof(Id), nameof(Id))]
    [QueryProperty(nameof(ShowVisaInfo), nameof(ShowVisaInfo))]
    public class CardDetailViewModelEnhanced : BaseViewModel<Card>
    {
        /// <summary>
        /// Initialised from the running platform when the view model is constructed.
        /// </summary>
        private bool _isIos = OperatingSystem.IsIOS();
        private string _showVisaInfo;
        private string _id;
        private string _securityCode;
        private string _formattedCardNumber;
        private string _body;
        private bool _isVisaControlVisible;
        private UrlWebViewSource _barCodeSource;
        private string _rewardTerms;
        private bool _isFrozen;
        private string _status;
        private bool _isCardControlVisible;
        private bool _canSeeViewFullCardInformation;
        private bool _doesCardNeedsActivation;

        private string _cardImageUrl;
        private Color _cardStatusColor;
        /// <summary>
        /// Card list from the last fetch; the full-information flow searches it again, and it is
        /// passed to the barcode lookup.
        /// </summary>
        private List<Card> _cards;
        /// <summary>
        /// Copy of Id taken when fetch starts; the fetch lookup and the barcode card id use this
        /// copy, while the full-information flow reads Id directly.
        /// </summary>
        private string _currentCardId;
        private bool _shouldShowCardActivation;

        public CardDetailViewModelEnhanced()
        {
        }

        public bool IsIos
        {
            get => _isIos;
            set
            {
                if (_isIos == value)
                {
                    return;
                }

                _isIos = value;
                OnPropertyChanged(nameof(IsIos));
            }
        }

        /// <summary>
        /// Text flag from navigation: blank leaves visibility to the card's IsVisa, "true" forces
        /// it on, and any other value hides the control.
        /// </summary>
        public string ShowVisaInfo
        {
            get => _showVisaInfo;
            set
            {
                if (string.Equals(_showVisaInfo, value, StringComparison.Ordinal))
                {
                    return;
                }
                _showVisaInfo = value;
                OnPropertyChanged(nameof(ShowVisaInfo));
            }
        }

        /// <summary>
        /// Requested card id as text; it is compared against each card's Id.ToString().
        /// </summary>
        public string Id
        {
            get => _id;
            set
            {
                if (string.Equals(_id, value, StringComparison.Ordinal))
                {
                    return;
                }
                _id = value;
                OnPropertyChanged(nameof(Id));
            }
        }

        #region Binded Values

        public string SecurityCode
        {
            get => _securityCode;
            set
            {
                if (string.Equals(_securityCode, value, StringComparison.Ordinal))
                {
                    return;
                }
                
                _securityCode = value;
                OnPropertyChanged(nameof(SecurityCode));
            }
        }

        public string FormattedCardNumber
        {
            get => _formattedCardNumber;
            set
            {
                if (string.Equals(_formattedCardNumber, value, StringComparison.Ordinal))
                {
                    return;
                }
                
                _formattedCardNumber = value;
                OnPropertyChanged(nameof(FormattedCardNumber));
            }
        }

        public string Body
        {
            get => _body;
            set
            {
                if (string.Equals(_body, value, StringComparison.Ordinal))
                {
                    return;
                }
                
                _body = value;
                OnPropertyChanged(nameof(Body));
            }
        }

        public bool IsVisaControlVisible
        {
            get => _isVisaControlVisible;
            set
            {
                if (_isVisaControlVisible == value)
                {
                    return;
                }
                
                _isVisaControlVisible = value;
                OnPropertyChanged(nameof(IsVisaControlVisible));
            }
        }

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
                OnPropertyChanged(nameof(BarCodeSource));
            }
        }

        public string RewardTerms
        {
            get => _rewardTerms;
            set
            {
                if (string.Equals(_rewardTerms, value, StringComparison.Ordinal))
                {
                    return;
                }
                
                _rewardTerms = value;
                OnPropertyChanged(nameof(RewardTerms));
            }
        }

        public bool IsFrozen
        {
            get => _isFrozen;
            set
            {
                if (_isFrozen == value)
                {
                    return;
                }
                
                _isFrozen = value;
                OnPropertyChanged(nameof(IsFrozen));
            }
        }

        public string Status
        {
            get => _status;
            set
            {
                if (string.Equals(_status, value, StringComparison.Ordinal))
                {
                    return;
                }
                
                _status = value;
                OnPropertyChanged(nameof(Status));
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
                OnPropertyChanged(nameof(IsCardControlVisible));
            }
        }

        public bool CanSeeViewFullCardInformation
        {
            get => _canSeeViewFullCardInformation;
            set
            {
                if (_canSeeViewFullCardInformation == value)
                {
                    return;
                }

                _canSeeViewFullCardInformation = value;
                OnPropertyChanged(nameof(CanSeeViewFullCardInformation));
            }
        }

        public bool DoesCardNeedsActivation
        {
            get => _doesCardNeedsActivation;
            set
            {
                if (_doesCardNeedsActivation == value)
                {
                    return;
                }

                _doesCardNeedsActivation = value;
                OnPropertyChanged(nameof(DoesCardNeedsActivation));
            }
        }

        public string CardImageUrl
        {
            get => _cardImageUrl;
            set
            {
                if (string.Equals(_cardImageUrl, value, StringComparison.Ordinal))
                {
                    return;
                }

                _cardImageUrl = value;
                OnPropertyChanged(nameof(CardImageUrl));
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
                OnPropertyChanged(nameof(CardStatusColor));
            }
        }

        public bool ShouldShowCardActivation
        {
            get => _shouldShowCardActivation;
            set
            {
                if (_shouldShowCardActivation == value)
                {
                    return;
                }
                
                _shouldShowCardActivation = value;
                OnPropertyChanged(nameof(ShouldShowCardActivation));
            }
        }

        #endregion

        #region Behaviors

        /// <summary>
        /// Each read returns a new command. Running it snapshots Id, starts the base fetch command
        /// without awaiting it, then runs the card load under ExecuteTaskWithBusyAsync with a
        /// callback that logs a View_Card event labelled by card type.
        /// </summary>
        public override ICommand FetchCommand => new AsyncRelayCommand(async () =>
        {
            _currentCardId = Id;
            
            base.FetchCommand.Execute(null);

            await ExecuteTaskWithBusyAsync(FetchCommandInternalAsync(), () =>
            {
                LogEvent(new AppTrackingEvent
                {
                    Category = AppResources.View_Card,
                    Action = AppResources.View_Card,
                    Event = AppResources.View_Card,
                    EventLabel = Model?.TypeOfCard
                });
            });
        });

        private async Task FetchCommandInternalAsync()
        {
            // An unauthenticated user gets an immediate return, leaving every bound value as it
            // was.
            if (!AppData.IsAuthenticated)
            {
                return;
            }
            
            _cards = new List<Card>();

            // Offline, cards come from the LandingModel cached under the user name plus
            // PromotionCacheSuffix; with no cache entry _cards stays null and the later steps run
            // with no card.
            if (!IsConnected)
            {
                // Retrieve cached data
                var userName = await SecureSettings.GetUserNameAsync();
                var cacheKey = userName + PromotionCacheSuffix;
                var cacheConfigurations = CacheService.GetCachedData<LandingModel>(cacheKey);

                _cards = cacheConfigurations?.Cards;
            }
            else
            {
                // Online, a null list counts as an API failure: the error is shown and reward
                // terms and barcode are not loaded.
                _cards = await _cardService?.GetCards();
                if (_cards == null)
                {
                    await ShowApiErrorAsync();
                    return;
                }
            }

            // Picks the card whose Id text equals the requested id, else the first card; id "42"
            // selects card 42, a missing or unknown id selects the first, and an empty or null
            // list gives null.
            var currentCard = _cards?.FirstOrDefault(t => t.Id.ToString() == _currentCardId) ?? _cards?.FirstOrDefault();
            
            Title = AppResources.YourShopping;
            Body = currentCard?.CardText;
            Model = currentCard;
            CardStatusColor = currentCard?.CardStatusColor;
            // && binds tighter than ||, so this reads ((IsVisa card and ShowVisaInfo blank) or
            // ShowVisaInfo is "true") and the card does not need activation; a non-IsVisa card
            // with "true" is shown, an IsVisa card with "false" is hidden, and any card needing
            // activation is hidden.
            IsVisaControlVisible = (
                currentCard is { IsVisa: true } 
                && string.IsNullOrWhiteSpace(ShowVisaInfo) 
                || ShowVisaInfo == "true") 
                    && currentCard is not { NeedsActivation: true };

            // Without a card these values keep whatever the previous fetch set.
            if (Model != null && currentCard != null)
            {
                IsFrozen = currentCard.IsFrozen;
                Status = currentCard.CardStatus;
                DoesCardNeedsActivation = currentCard.NeedsActivation;
                // Activation UI is shown only for cards that need activation and are not digital
                // cards.
                ShouldShowCardActivation = DoesCardNeedsActivation && !currentCard.IsDigitalCard();
                CardImageUrl = currentCard.ImageUrl;
                // Last4 is parsed and poured into the custom format, where x and spaces are
                // literal and the 0s pad with zeros: "1234" gives "xxxx xxxx xxxx 1234", "0042"
                // gives "xxxx xxxx xxxx 0042", null uses the "0000" default, and non-numeric text
                // makes long.Parse throw FormatException.
                FormattedCardNumber = $"{long.Parse(currentCard.Last4 ?? "0000"):xxxx xxxx xxxx 0000}";
            }

            // The site key falls back to "S3HSOTC" when the login model or its key is null; a null
            // result shows an API error, but the barcode step still runs.
            var content = await _contentService?.GetContent(AppData.LoginModel?.ContentSiteKey ?? "S3HSOTC", "S3REWARDSTERMSLINK");
            RewardTerms = content;
            if (RewardTerms == null)
            {
                await ShowApiErrorAsync();
            }

            // A non-numeric or missing requested id parses to 0, and the barcode is looked up from
            // the requested id, not from the fallback card chosen above.
            long.TryParse(_currentCardId, out var cardId);

            // Get barcode url
            (string Token, bool ShowAsImage) token = await GetBarcodeUrl(cardId, _cards, true);
            IsCardControlVisible = token.ShowAsImage;
            BarCodeSource = new UrlWebViewSource() { Url = token.Token };

            IsBusy = false;
        }
        
        public ICommand ViewFullCardInformationCommand => new AsyncRelayCommand(async () =>
        {
            // Runs the full-information flow under the busy wrapper, with LogViewFullCardEvent as
            // its callback.
            await ExecuteTaskWithBusyAsync(ViewFullCardInformationAsync(), LogViewFullCardEvent);
        });

        private async Task ViewFullCardInformationAsync()
        {
            
            // Marks the session for re-authentication and clean-up before the secondary login is
            // shown.
            AppData.MustReauthenticate = true;
            AppData.ShouldCleanSession = true;
            AppData.IsReAuthenticated = false;

            UserName = await SecureSettings.GetUserNameAsync();

            // Busy is cleared here, before the login page appears; the rest of the flow runs in
            // the page's result callback.
            IsBusy = false;
            
            await Shell.Current.Navigation.PushAsync(new SecondaryLoginPage(async result =>
            {
                // A failed login shows an error and stops; no token is requested and the login
                // page is not popped here.
                if (result == false)
                {
                    await ShowAlertAsync(AppResources.Error_Login, AppResources.Error);
                    return;
                }

                // Looks the card up by the current Id rather than the fetch snapshot, with the
                // same first-card fallback.
                var currentCard = _cards?.FirstOrDefault(t => t.Id.ToString() == Id) ?? _cards?.FirstOrDefault();

                var url = $"{AppSettingsManager.Settings?.BaseUrl}get-card-token?cardId={currentCard?.Id}";

                var cardTokenResponse = await Api.GetSingleAsync<CardTokenResponse>(url);
                // A missing or blank token shows an API error and pops the login page.
                if (string.IsNullOrWhiteSpace(cardTokenResponse?.Token))
                {
                    IsBusy = false;
                    await ShowApiErrorAsync();
                    await Shell.Current.Navigation.PopAsync();
                    return;
                }
                
                IsBusy = false;

                // On success the login page is popped, then the vault ViewCard page opens modally
                // with the token in its query; closing the browser pops that modal.
                await Shell.Current.Navigation.PopAsync();

                HideLoading();
                var resultingUrl = $"{AppSettingsManager.Settings?.VaultServiceUrl}api/ViewCard?guidToken={cardTokenResponse?.Token}";
                await Shell.Current.Navigation.PushModalAsync(new SimpleBrowser(resultingUrl, async () =>
                {
                    IsBusy = false;
                    await Shell.Current.Navigation.PopModalAsync();
                }));
            }));
        }

        /// <summary>
        /// Each read builds a new command; it runs activation under the busy wrapper and logs an
        /// Activate_Card event labelled by card type.
        /// </summary>
        public ICommand CardActivationCommand => new AsyncRelayCommand(async () =>
        {
            await ExecuteTaskWithBusyAsync(ActivateCardInternalAsync(), () =>
            {
                LogEvent(new AppTrackingEvent
                {
                    Category = AppResources.View_Card,
                    Action = AppResources.Activate_Card,
                    Event = AppResources.Activate_Card,
                    EventLabel = Model?.TypeOfCard
                });
            });
        });

        private async Task ActivateCardInternalAsync()
        {
            // The popup is used only when recard verification is on and the card needs activation;
            // in every other case, including a null Model, the direct path below runs.
            if (AppData.IsRecardVerificationEnabled && Model is { NeedsActivation: true })
            {
                // Pass the card to the popup context.
                await Shell.Current.Navigation.PushModalAsync(new CardActivationPopup(Model));
            }
            else
            {
                if (Model == null)
                {
                    await ShowAlertAsync(AppResources.Generic_Error_Message, AppResources.Error);
                    return;
                }
                
                var url = AppSettingsManager.Settings?.BaseUrl + "users/card-activate";
                
                // The request body carries only the card id and the type from GetCardType.
                var model = new
                {
                    id = Model.Id,
                    type = Model.GetCardType()
                };

                try
                {
                    var response = await Api.PostAsync<BaseModel>(model, url);

                    // A null response shows the API error, a valid one shows its message and
                    // refetches, and an invalid one shows the server message under the Error
                    // title.
                    if (response == null)
                    {
                        IsBusy = false;
                        await ShowApiErrorAsync();
                    }
                    else if (response.IsValid)
                    {
                        if (response.IsValid)
                        {
                            IsBusy = false;
                            await DisplayAlertAsync(AppResources.Success, response?.Message, AppResources.OK);
                            // Re-running fetch reloads the card list and recomputes the activation
                            // flags for the card in Id.
                            FetchCommand.Execute(null);
                        }
                        else
                        {
                            IsBusy = false;
                            await DisplayAlertAsync(AppResources.Success, response?.Message, AppResources.OK);
                        }
                    }
                    else
                    {
                        IsBusy = false;
                        await DisplayAlertAsync(AppResources.Error, response?.Message, AppResources.OK);
                    }
                }
                catch (Exception ex)
                {
                    // Failures are logged and shown with the generic message; the finally block
                    // clears busy on every path.
                    IsBusy = false;
                    LogError(ex);

                    await DisplayAlertAsync(AppResources.Success, AppResources.Generic_Error_Message, AppResources.OK);
                }
                finally
                {
                    IsBusy = false;
                }
            }
        }

        /// <summary>
        /// Unfreeze logs its event under the Activate_Card action, the same as activation.
        /// </summary>
        public ICommand UnfreezeCardCommand => new AsyncRelayCommand(async () =>
        {
            await ExecuteTaskWithBusyAsync(UnfreezeCardInternalAsync(), () =>
            {
                LogEvent(new AppTrackingEvent
                {
                    Category = AppResources.View_Card,
                    Action = AppResources.Activate_Card,
                    Event = AppResources.Activate_Card,
                    EventLabel = Model.TypeOfCard
                });
            });
        });

        private async Task UnfreezeCardInternalAsync()
        {
            // The code after the dialog resumes on the UI thread, where it sets bound properties
            // and shows dialogs.
            var confirmation = await UserDialogs.Instance.ConfirmAsync(AppResources.Unfreeze_Card_Warning, AppResources.Warning, AppResources.Continue, AppResources.Cancel);
            // Cancelling the confirmation returns without calling the card service.
            if (confirmation == false)
            {
                return;
            }

            try
            {
                // Result rules: null is an API failure, an empty or whitespace string means
                // success, and any other text is shown as the error; "" sets Status to "Active"
                // and IsFrozen to false locally, without a refetch.
                var result = await _cardService?.UnfreezeCardAsync(Model?.Id, Model?.GetCardType());
                if (result == null)
                {
                    await ShowApiErrorAsync();
                }
                else if (string.IsNullOrWhiteSpace(result))
                {
                    // Reset card status
                    Status = "Active";
                    IsFrozen = false;
                }
                else
                {
                    await UserDialogs.Instance.AlertAsync(result, AppResources.Error);
                }
            }
            catch (Exception ex)
            {
                // An exception is recorded as a tracking event plus an error log; no dialog is
                // shown.
                LogEvent(new AppTrackingEvent
                {
                    Category = AppResources.View_Card,
                    Action = AppResources.Activate_Card,
                    Event = AppResources.Activate_Card,
                    EventLabel = Model?.TypeOfCard
                });

                LogError(ex);
            }
        }

        public override ICommand CanContinueCommand => new Command(() =>
        {
            // Continue is enabled only when UserName and Password are both non-empty.
            CanContinue = !string.IsNullOrEmpty(UserName) && !string.IsNullOrEmpty(Password);
        });

        public override ICommand ItemDetailsCommand => new AsyncRelayCommand(async () =>
        {
            await ShowTermsInternalAsync();
        });

        private async Task ShowTermsInternalAsync()
        {
            // The context is interpolated into the query, so the page receives whatever
            // WebContentModel's ToString yields; the navigation is not animated.
            var context = new WebContentModel() {ContentKey = ContentKey.S3REWARDSTERMS};

            var query = $"{nameof(WebContentPage)}?{nameof(WebContentPage.SerializedContext)}={context}";
            await Shell.Current.GoToAsync(query, false);
        
        }

        #endregion

        protected override void DisposeMe()
        {
            // Adds nothing beyond the base clean-up.
            base.DisposeMe();
        }

        private void LogViewFullCardEvent()
        {
            // The event name joins the View_Card text and the card type with an underscore, so
            // each card type logs as its own event.
            LogEvent(new AppTrackingEvent
            {
                Category = AppResources.View_Card,
                Action = nameof(ViewFullCardInformationCommand),
                Event = AppResources.View_Card + "_" + Model?.TypeOfCard,
                EventLabel = Model?.TypeOfCard
            });
        }
    }
}
