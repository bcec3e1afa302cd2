/*
 * A card detail screen: it takes a card Id and a ShowVisaInfo flag from Shell navigation and loads
 * the user's cards, from a per-user cache when offline or from the card service when online. It
 * picks the matching card, stores it with SetModel, and fills the bound display properties: title,
 * body, barcode image, formatted number, security code, status and wallet-button visibility.
 * Further commands reveal the full card number through a vault service after secondary login,
 * activate or unfreeze the card, open the rewards terms and add the card to Apple or Google
 * wallet. Commands that read Model rely on a fetch having set it first, and several commands run
 * their work through ExecuteTaskWithBusyAsync with a logging callback.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Input;
using Acr.UserDialogs;
using Microsoft.AppCenter.Crashes;
using Pelralix.Mobile.CALVIREL.Standard.Models;
using Pelralix.Mobile.CALVIREL.Standard.Models.ServiceLayerModels;
using Pelralix.Mobile.CALVIREL.Standard.Models.User;
using Pelralix.Mobile.CALVIREL.Standard.Models.Wallet;
using Pelralix.Mobile.CALVIREL.Standard.Services;
using Pelralix.Mobile.CALVIREL.Standard.Services.Analytics;
using Pelralix.Mobile.CALVIREL.Standard.Services.Wallet;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Essentials;
using Xamarin.Forms;
using AsyncCommand = Xamarin.CommunityToolkit.ObjectModel.AsyncCommand;
using Card = Pelralix.Mobile.CALVIREL.Standard.Models.User.Card;
using Command = Xamarin.Forms.Command;
using DetailPage = Pelralix.Mobile.CALVIREL.Standard.Views.Cards.DetailPage;

namespace Pelralix.Mobile.CALVIREL.Standard.ViewModels.Cards
{
    /// <summary>
    /// Shell copies the Id and ShowVisaInfo query parameters of the navigation route into the
    /// properties of the same name.
    /// </summary>
    [QueryProperty(nameof(Id), nameof(Id))]
    [QueryProperty(nameof(ShowVisaInfo), nameof(ShowVisaInfo))]
    public class CardDetailLegacyViewModel : BaseViewModel<Card>
    {
        /// <summary>
        /// Falls back to an empty string when the resource lookup returns null, so bindings never
        /// receive null.
        /// </summary>
        public string BiometricHelpText => AccessibilityResources.Enable_Biometrics_Help_Text ?? "";

        private string _passwordVisibilityAccessibilityText;

        /// <summary>
        /// Only this class can change the value. The setter raises PropertyChanged only on an
        /// actual change, using an ordinal string comparison; the properties below use the same
        /// change check.
        /// </summary>
        public string PasswordVisibilityAccessibilityText
        {
            get => _passwordVisibilityAccessibilityText;
            private set
            {
                if (string.Equals(_passwordVisibilityAccessibilityText, value, StringComparison.Ordinal))
                    return;

                _passwordVisibilityAccessibilityText = value;
                OnPropertyChanged(nameof(PasswordVisibilityAccessibilityText));
            }
        }

        #region Properties

        /// <summary>
        /// The fetch reads this query value in three ways: null or whitespace means a plain card,
        /// exactly "true" shows the Visa side of a dual card, and any other non-blank text shows
        /// the S3 side.
        /// </summary>
        private string _showVisaInfo;
        public string ShowVisaInfo
        {
            get => _showVisaInfo;
            set
            {
                if (string.Equals(_showVisaInfo, value, StringComparison.Ordinal))
                    return;

                _showVisaInfo = value;
                OnPropertyChanged(nameof(ShowVisaInfo));
            }
        }

        /// <summary>
        /// The fetch sets at most one of the two wallet flags to true, chosen by IsIos and
        /// IsEligibleForWalletOperation.
        /// </summary>
        private bool _shouldShowiOsWallet;

        public bool ShouldShowiOsWallet
        {
            get => _shouldShowiOsWallet;
            set
            {
                if (_shouldShowiOsWallet == value)
                    return;

                _shouldShowiOsWallet = value;
                OnPropertyChanged(nameof(ShouldShowiOsWallet));
            }
        }

        private bool _shouldShowAndroidWallet;

        public bool ShouldShowAndroidWallet
        {
            get => _shouldShowAndroidWallet;
            set
            {
                if (_shouldShowAndroidWallet == value)
                    return;

                _shouldShowAndroidWallet = value;
                OnPropertyChanged(nameof(ShouldShowAndroidWallet));
            }
        }

        /// <summary>
        /// Matched against each card's Id.ToString() during fetch, and sent as CardId in vault
        /// requests.
        /// </summary>
        private string _id;
        public string Id
        {
            get => _id;
            set
            {
                if (string.Equals(_id, value, StringComparison.Ordinal))
                    return;

                _id = value;
                OnPropertyChanged(nameof(Id));
            }
        }

        /// <summary>
        /// Holds either the mask "xxx" or an unmasked code taken from the model or the vault
        /// result, depending on the fetch branch or login.
        /// </summary>
        private string _securityCode;
        public string SecurityCode
        {
            get => _securityCode;
            set
            {
                if (string.Equals(_securityCode, value, StringComparison.Ordinal))
                    return;

                _securityCode = value;
                OnPropertyChanged(nameof(SecurityCode));
            }
        }

        private string _formattedCardNumber;
        public string FormattedCardNumber
        {
            get => _formattedCardNumber;
            set
            {
                if (string.Equals(_formattedCardNumber, value, StringComparison.Ordinal))
                    return;

                _formattedCardNumber = value;
                OnPropertyChanged(nameof(FormattedCardNumber));
            }
        }

        private string _body;
        public string Body
        {
            get => _body;
            set
            {
                if (string.Equals(_body, value, StringComparison.Ordinal))
                    return;

                _body = value;
                OnPropertyChanged(nameof(Body));
            }
        }

        private bool _isVisaControlVisible;
        public bool IsVisaControlVisible
        {
            get => _isVisaControlVisible;
            set
            {
                if (_isVisaControlVisible == value)
                    return;

                _isVisaControlVisible = value;
                OnPropertyChanged(nameof(IsVisaControlVisible));
            }
        }

        /// <summary>
        /// The fetch assigns a stream-based source, so the base64 barcode data is decoded only when
        /// the image is actually read.
        /// </summary>
        private ImageSource _barCode;
        public ImageSource BarCode
        {
            get => _barCode;
            set
            {
                if (Equals(_barCode, value))
                    return;

                _barCode = value;
                OnPropertyChanged(nameof(BarCode));
            }
        }

        private string _rewardTerms;

        public string RewardTerms
        {
            get => _rewardTerms;
            set
            {
                if (string.Equals(_rewardTerms, value, StringComparison.Ordinal))
                    return;

                _rewardTerms = value;
                OnPropertyChanged(nameof(RewardTerms));
            }
        }

        private bool _isFrozen;

        public bool IsFrozen
        {
            get => _isFrozen;
            set
            {
                if (_isFrozen == value)
                    return;

                _isFrozen = value;
                OnPropertyChanged(nameof(IsFrozen));
            }
        }

        private string _status;

        public string Status
        {
            get => _status;
            set
            {
                if (string.Equals(_status, value, StringComparison.Ordinal))
                    return;

                _status = value;
                OnPropertyChanged(nameof(Status));
            }
        }

        /// <summary>
        /// Set once from DeviceInfo when the instance is created. It decides which wallet flag the
        /// fetch may turn on.
        /// </summary>
        private bool _isIOS = DeviceInfo.Platform == DevicePlatform.iOS;
        public bool IsIos
        {
            get => _isIOS;
            set
            {
                if (_isIOS == value)
                    return;

                _isIOS = value;
                OnPropertyChanged(nameof(IsIos));
            }
        }
        #endregion Properties

        #region Commands

        /// <summary>
        /// Each read of this expression-bodied property builds a new AsyncCommand. The final
        /// argument controls whether that instance may start again while a run is still pending.
        /// </summary>
        public ICommand ViewFullCardInformationCommand => new AsyncCommand(
            async () => await ExecuteTaskWithBusyAsync(ViewFullCardInformationAsync(), LogViewFullCardEvent),
            _ => true,
            null,
            false,
            false);

        /// <summary>
        /// Sets the shared reauthentication flag and loads the stored user name into UserName
        /// before navigating by route to the secondary login page.
        /// </summary>
        private async Task ViewFullCardInformationAsync()
        {
            AppData.MustReauthenticate = true;

            UserName = await SecureSettings.GetUserNameAsync();

            await Shell.Current.GoToAsync("SecondaryLoginPage");
        }

        public ICommand LoginSecondaryCommand => new AsyncCommand(
            async () => await ExecuteTaskWithBusyAsync(LoginSecondaryAsync(), LogViewFullCardEvent),
            _ => true,
            null,
            false,
            false);

        /// <summary>
        /// Reached after secondary login; ExecuteLogin fills the full card number and CVV from the
        /// vault.
        /// </summary>
        private async Task LoginSecondaryAsync()
        {
            await ExecuteLogin();

            LogViewFullCardEvent();
        }

        /// <summary>
        /// Runs the base fetch command first without awaiting it, then the card-specific fetch,
        /// logging a view event labelled with the card type. Unlike the other commands here, this
        /// one is built with the last argument set to true.
        /// </summary>
        public override ICommand FetchCommand => new AsyncCommand(
            async () =>
            {
                base.FetchCommand.Execute(null);
                await ExecuteTaskWithBusyAsync(
                    FetchCommandInternalAsync(),
                    () => LogEvent(new AppTrackingEvent()
                    {
                        Category = AppResources.View_Card,
                        Action = AppResources.View_Card,
                        Event = AppResources.View_Card,
                        EventLabel = Model?.TypeOfCard
                    }));
            },
            _ => true,
            null,
            false,
            true);

        /// <summary>
        /// Leaves every property unchanged when the user is not authenticated or no card can be
        /// found.
        /// </summary>
        private async Task FetchCommandInternalAsync()
        {
            if (!AppData.IsAuthenticated)
                return;

            var cards = new List<Card>();
            // Offline path: the cards come from the LandingModel cached under the user name plus
            // PromotionCacheSuffix. With no cache entry the list stays empty, so the method
            // returns at the null check below.
            if (!IsConnected)
            {
                string username = await SecureSettings.GetUserNameAsync();
                string cacheName = username + PromotionCacheSuffix;
                LandingModel landingModel = CacheService.GetCachedData<LandingModel>(cacheName);
                if (landingModel != null)
                    cards = landingModel.Cards;
            }
            else
            {
                // A null list from the card service means the call failed; an error dialog is
                // shown and nothing is updated.
                cards = await _cardService.GetCards(true);
                if (cards == null)
                {
                    await ShowApiErrorAsync();
                    return;
                }
            }

            // Example: Id "123" selects the card whose Id.ToString() is "123". If Id is null or
            // nothing matches, the first card is used. An empty or null list yields null.
            var currentCard = cards?.FirstOrDefault(t => t.Id.ToString() == Id) ?? cards?.FirstOrDefault();

            if (currentCard == null)
                return;

            Title = string.Format(AppResources.YourCard, currentCard.TypeOfCard);

            Body = currentCard.CardText;

            // The lambda captures currentCard, and the base64 decode runs each time the image
            // source opens the stream.
            BarCode = ImageSource.FromStream(
                () =>
                {
                    var stream = new MemoryStream(Convert.FromBase64String(currentCard.BarCodeImage.Data));
                    return stream;
                });

            // Model must be set here, because every branch below reads it.
            SetModel(currentCard);

            if (IsIos)
            {
                ShouldShowiOsWallet = IsEligibleForWalletOperation();
                ShouldShowAndroidWallet = false;
            }
            else
            {
                ShouldShowiOsWallet = false;
                ShouldShowAndroidWallet = IsEligibleForWalletOperation();
            }

            if (!string.IsNullOrWhiteSpace(ShowVisaInfo))
            {
                Title = AppResources.YourDualCard;

                if (ShowVisaInfo == "true")
                {
                    // In the custom format, 'x' is a literal and '0' is a digit placeholder. Last4
                    // "1234" gives "xxxx xxxx xxxx 1234", and "0042" parses to 42 and still prints
                    // "xxxx xxxx xxxx 0042". Text that is not numeric leaves FormattedCardNumber
                    // unchanged.
                    if (long.TryParse(Model.Last4, out long last4))
                        FormattedCardNumber = string.Format("{0:xxxx xxxx xxxx 0000}", last4);

                    SecurityCode = "xxx";
                }
                else
                {
                    if (!string.IsNullOrEmpty(Model.DualCardS3Pan))
                    {
                        // Seventeen digit placeholders group the PAN as 4-4-4-5. For example,
                        // 12345678901234567 gives "1234 5678 9012 34567", and a shorter number is
                        // left-padded with zeros.
                        if (long.TryParse(Model.DualCardS3Pan, out long cardNumber))
                            FormattedCardNumber = string.Format("{0:0000 0000 0000 00000}", cardNumber);
                        else if (long.TryParse(Model.Last4, out long last4))
                            FormattedCardNumber = string.Format("{0:xxxx xxxx xxxx 00000}", long.Parse(Model.Last4));

                       
                    }


                    // Replaces the barcode assigned above with the dual card's S3 barcode.
                    BarCode = ImageSource.FromStream(
                        () =>
                        {
                            var stream = new MemoryStream(Convert.FromBase64String(Model.DualCardS3BarCodeImage.Data));
                            return stream;
                        });

                    SecurityCode = Model.SecurityCode;
                }
            }
            else if (!Model.IsVisa)
            {
                // Non-Visa plain card: asks the vault for the card without a CVV and decrypts the
                // S3 PAN. If the vault returns null, FormattedCardNumber keeps whatever value it
                // already had.
                VaultCard vc = await GetVaultCard(false);

                if (vc != null)
                {
                    var decrypted = Decrypt(vc.S3PanNumber);

                    if (!string.IsNullOrWhiteSpace(decrypted) && long.TryParse(decrypted, out long cardNumber))
                        FormattedCardNumber = string.Format("{0:0000 0000 0000 00000}", cardNumber);
                    else if (long.TryParse(Model.Last4, out long last4))
                        FormattedCardNumber = string.Format("{0:xxxx xxxx xxxx 00000}", last4);
                }

                // Taken from the model whether or not the vault lookup succeeded.
                SecurityCode = Model.SecurityCode;
            }
            else
            {
                // A plain Visa card only ever shows the masked last four digits and the masked
                // code.
                if (long.TryParse(Model.Last4, out long last4))
                    FormattedCardNumber = string.Format("{0:xxxx xxxx xxxx 0000}", last4);

                SecurityCode = "xxx";
            }

            // The && binds before the ||, so this reads as (Visa and no ShowVisaInfo) or
            // ShowVisaInfo equals "true". The next line then hides the control for any card that
            // still needs activation.
            IsVisaControlVisible = Model.IsVisa && string.IsNullOrWhiteSpace(ShowVisaInfo) || ShowVisaInfo == "true";
            IsVisaControlVisible = IsVisaControlVisible && !Model.NeedsActivation;
            IsFrozen = Model.IsFrozen;
            Status = Model.CardStatus;

            // Looks up the rewards terms link under the login's content site key, or under
            // "S3HSOTC" when that key is null.
            string content = await _contentService.GetContent(
                AppData.LoginModel.ContentSiteKey ?? "S3HSOTC",
                ContentKey.S3REWARDSTERMSLINK.ToString());

            RewardTerms = content;
            
            // A null result shows an error dialog, but the card properties set above stay in
            // place.
            if (RewardTerms == null)
                await ShowApiErrorAsync();
        }

        public ICommand CardActivationCommand => new AsyncCommand(
            async () => await ExecuteTaskWithBusyAsync(ActivateCardInternalAsync(),
                () => LogEvent(new AppTrackingEvent()
                {
                    Category = AppResources.View_Card,
                    Action = AppResources.Activate_Card,
                    Event = AppResources.Activate_Card,
                    EventLabel = Model?.TypeOfCard
                })),
            _ => true,
            null,
            false,
            false);

        /// <summary>
        /// Needs Model to be set; otherwise a generic error alert is shown.
        /// </summary>
        private async Task ActivateCardInternalAsync()
        {
            if (Model is null)
            {
                await UserDialogs.Instance.AlertAsync(AppResources.Generic_Error_Message, AppResources.Error);
                return;
            }

            string url = AppSettingsManager.Settings.BaseUrl + "users/card-activate";

            // The request carries the card id and its card type; the response decides which of
            // three outcomes follows.
            var model = new CardActivationModel(Model.Id, Model.GetCardType());

            try
            {
                BaseModel response = await Api.PostAsync<BaseModel>(model, url);

                if (response == null)
                {
                    await ShowApiErrorAsync();
                    return;
                }

                // An invalid response shows the server's message as an error. A valid one shows
                // the message as success and then refetches so the status and visibility flags
                // update.
                if (!response.IsValid)
                {
                    await UserDialogs.Instance.AlertAsync(response.Message, AppResources.Error);
                    return;
                }

                if (response.IsValid)
                {
                    await UserDialogs.Instance.AlertAsync(response.Message, AppResources.Success);
                    // Execute is not awaited, so the refresh keeps running after this method
                    // returns.
                    FetchCommand.Execute(null);
                }
            }
            catch (Exception e)
            {
                // Any exception is reported to App Center Crashes and then shown as a generic
                // error.
                Crashes.TrackError(e);
                await UserDialogs.Instance.AlertAsync(AppResources.Generic_Error_Message, AppResources.Error);
            }
        }

        public ICommand UnfreezeCardCommand => new AsyncCommand(
            async () => await ExecuteTaskWithBusyAsync(UnfreezeCardInternalAsync(),
                () => LogEvent(new AppTrackingEvent()
                                    {
                                        Category = AppResources.View_Card,
                                        Action = AppResources.Activate_Card,
                                        Event = AppResources.Activate_Card,
                                        EventLabel = Model.TypeOfCard
                                    })),
            _ => true,
            null,
            false,
            false);

        /// <summary>
        /// Asks the user to confirm first; declining changes nothing.
        /// </summary>
        private async Task UnfreezeCardInternalAsync()
        {
            bool isConfirm = await UserDialogs.Instance.ConfirmAsync(AppResources.Unfreeze_Card_Warning,
                                                                     AppResources.Warning,
                                                                     AppResources.Continue,
                                                                     AppResources.Cancel);

            if (!isConfirm)
                return;

            try
            {
                // The service result has three meanings: null is an API failure, empty or
                // whitespace is success, and any other text is an error message to display.
                string result = await _cardService.UnfreezeCardAsync(Model.Id, Model.GetCardType());

                if (result == null)
                {
                    await ShowApiErrorAsync();
                    return;
                }

                if (string.IsNullOrWhiteSpace(result))
                {
                    // On success the status and frozen flag are updated locally, without a
                    // refetch.
                    Status = "Active";
                    IsFrozen = false;
                }
                else await UserDialogs.Instance.AlertAsync(result, AppResources.Error);
            }
            catch (Exception e)
            {
                // On an exception the method logs a tracking event and reports it to Crashes, but
                // shows no dialog to the user.
                LogEvent(new AppTrackingEvent()
                                    {
                                        Category = AppResources.View_Card,
                                        Action = AppResources.Activate_Card,
                                        Event = AppResources.Activate_Card,
                                        EventLabel = Model.TypeOfCard
                                    });

                Crashes.TrackError(e);
            }
        }

        /// <summary>
        /// Recomputes CanContinue on each execution: it is true only when both UserName and
        /// Password are non-empty.
        /// </summary>
        public override ICommand CanContinueCommand =>
            new Command(() =>
            {
                CanContinue = !string.IsNullOrEmpty(UserName) && !string.IsNullOrEmpty(Password);
            });

        /// <summary>
        /// Requests the vault card with its CVV; a null result shows an error and leaves the fields
        /// unchanged.
        /// </summary>
        private async Task ExecuteLogin()
        {
            VaultCard vc = await GetVaultCard(true);

            if (vc is null)
            {
                await ShowApiErrorAsync();
                return;
            }

            var decrypted = Decrypt(vc.DebitPanNumber);

            // Expects both the decrypted debit PAN and Last4 to be numeric, since long.Parse
            // throws otherwise and the exception leaves this method. Example: "1234567812345678"
            // prints as "1234 5678 1234 5678".
            FormattedCardNumber = !string.IsNullOrWhiteSpace(decrypted)
                ? string.Format("{0:0000 0000 0000 0000}", long.Parse(decrypted))
                : string.Format("{0:xxxx xxxx xxxx 0000}", long.Parse(Model.Last4));


            SecurityCode = vc != null ? vc.Cvv : "xxxx";
        }

        /// <summary>
        /// Needs Model to be set, because the request reads Model.ExpirationDate. A vault token is
        /// fetched, defaulting to an empty string, and stored in secure settings before the card
        /// details are posted to the vault service.
        /// </summary>
        private async Task<VaultCard> GetVaultCard(bool includeCvv)
        {
            string username = await SecureSettings.GetUserNameAsync();

            string token = await VaultAuthenticationService.GetToken(Api) ?? string.Empty;
            await SecureSettings.SetVaultTokenAsync(token);

            string url = AppSettingsManager.Settings.VaultServiceUrl + "api/Cards/details";

            var model = new VaultCardRequest
            {
                ApplicationId = "CALVIREL-HS-APP",
                UserName = username,
                CardId = Id,
                IncludeCredentials = true,
                ExpirationDate = Model.ExpirationDate.ToShortDateString(),
                IncludeCvv = includeCvv
            };

            VaultCard cardResult = await Api.PostAsync<VaultCard>(model, url);
            return cardResult;
        }

        /// <summary>
        /// Returns true only when both names are non-blank, they match ignoring case, and the
        /// current local time is before the refresh-token expiration.
        /// </summary>
        private static async Task<bool> LocallyVerifyLoginCredentials(string incomingUserName)
        {
            string userName = await SecureSettings.GetUserNameAsync();
            if (string.IsNullOrWhiteSpace(userName))
                return false;

            if (string.IsNullOrWhiteSpace(incomingUserName))
                return false;

            if (!incomingUserName.ToLower().Equals(userName.ToLower()))
                return false;

            DateTime now = DateTime.Now;
            return now < AppData.RefreshTokenExpirationTime && incomingUserName.ToLower().Equals(userName.ToLower());
        }

        public override ICommand ItemDetailsCommand =>
            new AsyncCommand(async () => await ShowTermsInternalAsync(), _ => true, null, false, false);

        /// <summary>
        /// Navigates without animation; the query value is whatever WebContentModel's string
        /// conversion produces.
        /// </summary>
        private async Task ShowTermsInternalAsync()
        {
            var webContent = new WebContentModel
            {
                ContentKey = ContentKey.S3REWARDSTERMS
            };

            await Shell.Current.GoToAsync($"WebContentPage?{nameof(WebContentModel.SerializedContext)}={webContent}", false);
        }

        protected override void DisposeMe()
        {
            base.DisposeMe();
        }

        /// <summary>
        /// The Event name joins View_Card and the card type with "_"; a null Model leaves only the
        /// View_Card text and an empty suffix.
        /// </summary>
        private void LogViewFullCardEvent()
        {
            LogEvent(new AppTrackingEvent()
            {
                Category = AppResources.View_Card,
                Action = "ViewFullCardInformationCommand",
                Event = AppResources.View_Card + "_" + Model?.TypeOfCard,
                EventLabel = Model?.TypeOfCard
            });
        }
        #endregion Commands

        #region Wallet

        public ICommand AddToWalletCommand =>
            new Command(async () => await AddToWalletInternalAsync());

        /// <summary>
        /// Posts the card number, the card id as the serial number and the security code, then
        /// hands the returned pass bytes to the platform IWalletService. A null byte array shows an
        /// error.
        /// </summary>
        private async Task AddToWalletInternalAsync()
        {
            string url = AppSettingsManager.Settings.BaseUrl + "wallet/pass/apple";
            var content = new AppleWallet
            {
                CardNumber = Model.CardNumber,
                SerialNumber = Model.CardId,
                SecurityCode = Model.SecurityCode
            };

            byte[] bytes = await Api.PostAsync(model: content, url);

            if (bytes == null)
            {
                await ShowApiErrorAsync();
                return;
            }

            await DependencyService.Resolve<IWalletService>()
                             .AddToDeviceAsync(bytes)
                             .ContinueWith(async x =>
                              {
                                  // IsCompleted is true for any finished task, faulted or
                                  // cancelled included, so the event is logged whenever
                                  // AddToDeviceAsync finishes.
                                  if (x.IsCompleted)
                                  {
                                      LogEvent(new AppTrackingEvent()
                                      {
                                          Category = AppResources.Add_Card_To_Wallet + "_" + AppResources.AppleWallet,
                                          Action = AppResources.Add_Card_To_Wallet + "_" + AppResources.AppleWallet,
                                          Event = AppResources.Add_Card_To_Wallet + "_" + AppResources.AppleWallet,
                                          EventLabel = nameof(AddToWalletCommand).ToLower() + "_" + AppResources.AppleWallet
                                      });
                                  }
                              });
        }

        public ICommand AddToGoogleWalletCommand =>
            new Command(async () => await AddToGoogleWalletInternalAsync());

        /// <summary>
        /// Posts the card data together with the stored user name. The response must be valid and
        /// carry a non-blank PassUri, or an error dialog is shown.
        /// </summary>
        private async Task AddToGoogleWalletInternalAsync()
        {
            string url = AppSettingsManager.Settings.BaseUrl + "wallet/pass/google";

            var request = new CreateGooglePassRequest(
                cardNumber: Model.CardNumber,
                cardId: Model.CardId,
                securityCode: Model.SecurityCode,
                userName: await SecureSettings.GetUserNameAsync());

            CreateGooglePassResponse response = await Api.PostAsync<CreateGooglePassResponse>(model: request, url);

            if (response is null || !response.IsValid || string.IsNullOrWhiteSpace(response.PassUri))
            {
                await ShowApiErrorAsync();
                return;
            }

            LogEvent(new AppTrackingEvent()
            {
                Category = AppResources.Add_Card_To_Wallet + "_" + AppResources.GoogleWallet,
                Action = AppResources.Add_Card_To_Wallet + "_" + AppResources.GoogleWallet,
                Event = AppResources.Add_Card_To_Wallet + "_" + AppResources.GoogleWallet,
                EventLabel = nameof(AddToGoogleWalletCommand).ToLower() + "_" + AppResources.GoogleWallet
            });

            try
            {
                // The flag is set before the browser opens, so it stays true even when opening
                // fails. A malformed PassUri makes new Uri throw inside the try, and the user sees
                // the generic error.
                AppData.DoesGoogleWalletCardExist = true;
                await Browser.OpenAsync(new Uri(response.PassUri));
            }
            catch (Exception)
            {
                await UserDialogs.Instance.AlertAsync(AppResources.Generic_Error_Message,
                                                      AppResources.Error,
                                                      AppResources.Popup_Button_Close);
            }
        }

        /// <summary>
        /// Returns false when there is no model or the card is Visa. Otherwise the card must expire
        /// strictly after the current local time. Example: an expiration of 00:00 today, checked at
        /// 09:00 today, gives false. A non-S3 card whose date is MinValue also gives false.
        /// </summary>
        private bool IsEligibleForWalletOperation()
        {
            if (Model is null)
                return false;

            if (Model.IsVisa)
                return false;

            // Non expiring cards should be good to go
            if (Model.IsS3Card && Model.ExpirationDate == DateTime.MinValue)
                return true;

            DateTime currentDate = DateTime.Now;
            return Model.ExpirationDate > currentDate;
        }

        #endregion Wallet
    }
}
