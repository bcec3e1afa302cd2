/*
 * Runs the checkout screen. It loads a checkout model from the order service for the current
 * shopping cart, turns it into bindable titles, flags and messages, and places the order. When a
 * benefit balance is too low and a mixed tender is enabled, the rest is paid by another means
 * first. FetchCommand goes through FetchCommandInternalAsync and LoadShoppingCart to
 * UpdateDisplay, which decides CanPlaceOrder and PlaceOrderText. PlaceOrderCommand goes through
 * CheckBalanceAndPlaceOrder. That method either submits at once, or first opens a card form
 * (ValidateExpirationDate and NextCommand encrypt the card) or a payment widget page. The widget's
 * completion event leads to UpdateMixedTenderInformation, which places the order. Model,
 * IsMixedTenderApplied, CanPlaceOrder and IsBusy are shared by all of these paths.
 */
using CommunityToolkit.Maui.Core.Extensions;
using CommunityToolkit.Maui.Views;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Controls.UserDialogs.Maui;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Graphics;
using Pelralix.Mobile.CALVIREL.Standard.Constants;
using Pelralix.Mobile.CALVIREL.Standard.Helpers;
using Pelralix.Mobile.CALVIREL.Standard.Models;
using Pelralix.Mobile.CALVIREL.Standard.Models.Order;
using Pelralix.Mobile.CALVIREL.Standard.Services;
using Pelralix.Mobile.CALVIREL.Standard.Services.Analytics;
using Pelralix.Mobile.CALVIREL.Standard.Services.Orders;
using Pelralix.Mobile.CALVIREL.Standard.Views.Order;
using Pelralix.Mobile.CALVIREL.Standard.Views.PaymentInfo;
using Pelralix.Mobile.CALVIREL.Standard.Views.Popups;
using System.Collections.ObjectModel;
using System.Windows.Input;

namespace Pelralix.Mobile.CALVIREL.Standard.ViewModels.Order;

public class CheckOutViewModel : BaseViewModel<CheckoutModel>
{
    /// <summary>
    /// Resolved once in the constructor from ServiceProvider, so it is null when no provider or no
    /// registration is available.
    /// </summary>
    private readonly IOrderService? _orderService;

    /// <summary>
    /// The setter is private, and within this class it is only ever set to false, after a
    /// mixed-tender payment has led to an order attempt.
    /// </summary>
    public bool PayingRemaining
    {
        get => _payingRemaining;
        private set
        {
            if (_payingRemaining == value)
            {
                return;
            }

            _payingRemaining = value;

            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Re-entrancy guard for FetchCommandInternalAsync, so overlapping fetches do not load the cart
    /// twice at the same time.
    /// </summary>
    private bool _fetchingData;

    private ObservableCollection<OrderPromotion> _cartObservable = new ObservableCollection<OrderPromotion>();

    private bool _payingRemaining;

    /// <summary>
    /// Compared by exact string equality with the server's ErrorMessage in UpdateDisplay. A match
    /// disables ordering and skips the rest of the display update.
    /// </summary>
    private const string AmountExceedInformation =
        "Your total exceeds your available credits. Please add an additional payment method to proceed.";

    /// <summary>
    /// Token for WeakReferenceMessenger. It is sent with this view model as the message after a
    /// successful order, so only recipients registered with the same token receive it.
    /// </summary>
    public const string OrderPlacedEvent = "OrderPlacedEvent";

    /// <summary>
    /// Once true, FetchCommandInternalAsync returns early, so the model returned from the address
    /// page is not replaced by a fresh cart load.
    /// </summary>
    private bool _isAddressUpdated;
    private string? _placeOrderText;
    private string? _cartSubTotalTitle;
    private string? _estimateTaxTitle;
    private string? _subTitle;
    /// <summary>
    /// Set only in UpdateDisplay from the model, and read by CheckBalanceAndPlaceOrder to choose
    /// between a normal and a mixed-tender order.
    /// </summary>
    private bool _isMixedTenderEnabled;
    /// <summary>
    /// True once the extra payment is in place: an encrypted card from the card form, or a
    /// completed widget payment. From then on UpdateDisplay shows Place_Order and enables the
    /// button.
    /// </summary>
    private bool _isMixedTenderApplied;
    private bool _canPlaceOrder;
    private bool _showRemainingAmountMessage;
    private string? _remainingAmountMessage;
    private string? _balanceLowMessage;
    private string? _shippingCost;
    private bool _useShippingAddress;

    public CheckOutViewModel()
    {
        _orderService = ServiceProvider?.GetService<IOrderService>();
        Promotions = new ObservableCollection<OrderPromotion>();
    }

    public bool IsAddressUpdated
    {
        get => _isAddressUpdated;
        private set
        {
            if (_isAddressUpdated == value)
            {
                return;
            }

            _isAddressUpdated = value;

            OnPropertyChanged();
        }
    }

    /// <summary>
    /// ObservableCollection does not override Equals, so the check is by reference and every new
    /// collection from UpdateDisplay raises PropertyChanged.
    /// </summary>
    public ObservableCollection<OrderPromotion> Promotions
    {
        get => _cartObservable;
        set
        {
            if (Equals(_cartObservable, value))
            {
                return;
            }

            _cartObservable = value;

            OnPropertyChanged();
        }
    }

    /// <summary>
    /// UpdateDisplay switches this between Place_Order and PayRemainingBalance, depending on
    /// whether a mixed-tender payment is still owed.
    /// </summary>
    public string? PlaceOrderText
    {
        get => _placeOrderText;
        set
        {
            if (string.Equals(_placeOrderText, value, StringComparison.Ordinal))
            {
                return;
            }

            _placeOrderText = value;

            OnPropertyChanged();
        }
    }

    public string? CartSubTotalTitle
    {
        get => _cartSubTotalTitle;
        set
        {
            if (string.Equals(_cartSubTotalTitle, value, StringComparison.Ordinal))
            {
                return;
            }

            _cartSubTotalTitle = value;

            OnPropertyChanged();
        }
    }

    public string? EstimatedTaxTitle
    {
        get => _estimateTaxTitle;
        set
        {
            if (string.Equals(_estimateTaxTitle, value, StringComparison.Ordinal))
            {
                return;
            }

            _estimateTaxTitle = value;

            OnPropertyChanged();
        }
    }

    public string? SubTitle
    {
        get => _subTitle;
        set
        {
            if (string.Equals(_subTitle, value, StringComparison.Ordinal))
            {
                return;
            }

            _subTitle = value;

            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Private, but it still raises PropertyChanged, so a binding on the name can still see its
    /// changes.
    /// </summary>
    private bool IsMixedTenderEnabled
    {
        get => _isMixedTenderEnabled;
        set
        {
            if (_isMixedTenderEnabled == value)
            {
                return;
            }

            _isMixedTenderEnabled = value;

            OnPropertyChanged();
        }
    }

    public bool IsMixedTenderApplied
    {
        get => _isMixedTenderApplied;
        set
        {
            if (_isMixedTenderApplied == value)
            {
                return;
            }

            _isMixedTenderApplied = value;

            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Recomputed by every UpdateDisplay, and cleared while a submit is in flight so the button
    /// cannot resubmit.
    /// </summary>
    public bool CanPlaceOrder
    {
        get => _canPlaceOrder;
        set
        {
            if (_canPlaceOrder == value)
            {
                return;
            }

            _canPlaceOrder = value;

            OnPropertyChanged();
        }
    }

    public bool ShowRemainingAmountMessage
    {
        get => _showRemainingAmountMessage;
        set
        {
            if (_showRemainingAmountMessage == value)
            {
                return;
            }

            _showRemainingAmountMessage = value;

            OnPropertyChanged();
        }
    }

    public string? RemainingAmountMessage
    {
        get => _remainingAmountMessage;
        set
        {
            if (string.Equals(_remainingAmountMessage, value, StringComparison.Ordinal))
            {
                return;
            }

            _remainingAmountMessage = value;

            OnPropertyChanged();
        }
    }

    public string? BalanceLowMessage
    {
        get => _balanceLowMessage;
        set
        {
            if (string.Equals(_balanceLowMessage, value, StringComparison.Ordinal))
            {
                return;
            }

            _balanceLowMessage = value;

            OnPropertyChanged();
        }
    }

    public string? ShippingCost
    {
        get => _shippingCost;
        set
        {
            if (string.Equals(_shippingCost, value, StringComparison.Ordinal))
            {
                return;
            }

            _shippingCost = value;

            OnPropertyChanged();
        }
    }

    /// <summary>
    /// A new command is built on each get. The inner task is created, and starts running, before
    /// ExecuteTaskWithBusyAsync receives it.
    /// </summary>
    public ICommand UpdateYourAddressCommand => new AsyncRelayCommand(
        async () => await ExecuteTaskWithBusyAsync(UpdateYourAddressCommandInternalAsync(), () => { }));

    private async Task UpdateYourAddressCommandInternalAsync()
    {
        LogEventWithStatus(new AppTrackingEvent()
        {
            Category = AppResources.Cart_Checkout,
            Action = AppResources.Update_Address,
            Event = AppResources.Update_Address,
            EventLabel = AppResources.Update_Address
        }, false);

        // The page hands back a whole new CheckoutModel. IsAddressUpdated is set before Model is
        // replaced so later fetches leave it in place, and UpdateDisplay then recomputes every
        // displayed value from it.
        await Shell.Current.Navigation.PushAsync(new UpdateAddressPage(this.Model!.ShippingInfo, async x =>
        {
            IsAddressUpdated = true;
            Model = x;
            await UpdateDisplay();
        }));
    }


    /// <summary>
    /// Logs the cancel and then navigates one level up without animation.
    /// </summary>
    public override ICommand GoBackCommand =>
        new AsyncRelayCommand(async () =>
        {
            LogEvent(new AppTrackingEvent
            {
                Category = AppResources.Cart_Checkout,
                Action = AppResources.Cancel_Order,
                Event = AppResources.Cancel_Order,
                EventLabel = AppResources.Cancel_Order
            });
            await Shell.Current.GoToAsync("..", false);
        });

    public override ICommand FetchCommand =>
        new AsyncRelayCommand(async () =>
        {
            // The base fetch is started through Execute and not awaited, so it runs alongside the
            // checkout load.
            base.FetchCommand.Execute(null);

            await ExecuteTaskWithBusyAsync(FetchCommandInternalAsync(),
                () => { });
        });

    /// <summary>
    /// Goes through the balance check first, not straight to submit, so a low balance can send the
    /// user to a mixed-tender payment instead.
    /// </summary>
    public ICommand PlaceOrderCommand =>
        new AsyncRelayCommand(async () =>
            await ExecuteTaskWithBusyAsync(CheckBalanceAndPlaceOrder(), () => { }));

    private async Task PlaceOrderCommandInternalAsync()
    {
        // A product with a zero price stops the submit before any request is sent. IsBusy is
        // cleared first so the alert is not hidden behind the busy state.
        if (Model.CartInfo.CartProducts.Any(x => x.Price == decimal.Zero))
        {
            IsBusy = false;
            await UserDialogs.Instance.AlertAsync(AppResources.CheckOut_ProductWithout_Price_Message, AppResources.Error);
            return;
        }

        // The submitted model carries the encrypted card number that NextCommandInternalAsync
        // stored, in place of the number typed into the form.
        Model.CardInfo.CardNumber = Model.CardInfo.EncryptedCardNumber;
        CanPlaceOrder = false;

        OrderCheckoutResponse? result = await _orderService?.PostSubmitOrderAsync(Model);
        // No response counts as an API failure. The button is enabled again so the user can retry.
        if (result == null)
        {
            IsBusy = false;
            await ShowApiErrorAsync();
            CanPlaceOrder = true;
            return;
        }

        LogEventWithStatus(new AppTrackingEvent
        {
            Category = AppResources.Cart_Checkout,
            Action = AppResources.Place_Order,
            Event = AppResources.Place_Order,
            EventLabel = AppResources.Place_Order
        }, result.OrderId > 0);

        // Success is judged only by a positive OrderId. Other fields of the response decide just
        // the wording of a failure.
        if (result.OrderId > 0)
        {
            IsBusy = false;
            // The message is sent before the cart refresh and the alert, so listeners react while
            // this page is still on the stack.
            WeakReferenceMessenger.Default.Send(this, OrderPlacedEvent);

            await GetCartAsync();

            await DisplayAlertAsync(string.Empty, result.Message, AppResources.OK);
            // Success ends at the root page, dropping the checkout pages from the stack.
            await Shell.Current?.Navigation?.PopToRootAsync(false);
        }
        else
        {
            string? message = result.Message;
            // The title is Information_Dialog_Title for non-error warning levels, otherwise Title
            // or Error. A non-blank Title overrides both: WarningLevel Error with a blank Title
            // gives Error, and any level with Title "X" gives "X".
            string? title = result.WarningLevel != (int)WarningLevels.Error
                ? AppResources.Information_Dialog_Title
                : result.Title ?? AppResources.Error;

            if (string.IsNullOrWhiteSpace(message))
            {
                message = result.TopError ?? AppResources.Unknown_Error;
            }
            if (!string.IsNullOrWhiteSpace(result.Title))
            {
                title = result.Title;
            }

            await DisplayAlertAsync(title, message, AppResources.OK);

            IsBusy = false;
            CanPlaceOrder = true;

            // Reloads the checkout so prices and balances match the rejected submit. It passes
            // false so the server message is not shown again as a toast.
            await LoadShoppingCart(false);
        }
    }


    /// <summary>
    /// This method is used to check whether the low balance is fetched to continue the order by normal place order
    /// method or show the mixed tender. 
    /// </summary>
    private async Task CheckBalanceAndPlaceOrder()
    {
        // Computed once here and reused by all three branch tests below.
        bool isLowBalance = Model.CartInfo.IsBalanceLow();

        if ((IsMixedTenderEnabled && isLowBalance) && Model.PaymentInfo.AmountApplied == 0)
        {
            // Only overdrawn balances count, as positive amounts. Promotion balances of -12.50 and -7.25
            // give an applied amount of 19.75. Only computed when nothing is applied yet, so an
            // amount already set is kept.
            Model.PaymentInfo.AmountApplied = Model.CartInfo.Promotions.Sum(t => Math.Abs(Math.Min(t.CartBalance, 0)));
        }

        // The extra payment is already in place, so the order is submitted as it is.
        if ((IsMixedTenderEnabled && Model.PaymentInfo.AmountApplied > 0 && isLowBalance) && IsMixedTenderApplied)
        {
            //call old place order method.
            await ExecuteTaskWithBusyAsync(PlaceOrderCommandInternalAsync(), () => { });
            return;
        }

        if ((IsMixedTenderEnabled && Model.PaymentInfo.AmountApplied > 0 && isLowBalance) && !IsMixedTenderApplied)
        {
            // Nothing is opened or submitted if the user declines the extra payment.
            bool isProceed = await UserDialogs.Instance.ConfirmAsync(AppResources.StripeWidgetConfirm, AppResources.Information_Dialog_Title, AppResources.Yes, AppResources.No);
            if (!isProceed)
            {
                return;
            }

            //Execute mixed-tender payment mechanism for different banner types.
            if (Model.BannerId == 1041 && Model.IsJalvaviaMixTenderEnabled)
            {
                // Each branch below needs both its banner id and its own enable flag. If none
                // matches, nothing happens after the confirmation. This branch clears CanContinue
                // before the card form opens.
                CanContinue = false;

                // A fresh card state is prepared: the tender amount is set to the applied amount
                // as a positive value, and IsEncrypted is cleared until NextCommandInternalAsync
                // encrypts again.
                Model.CardInfo ??= new CardModel();
                Model.CardInfo.IsEncrypted = false;
                Model.CardInfo.TenderAmount = Math.Abs(Model.PaymentInfo.AmountApplied);

                // IsEncrypted was just cleared, so this only depends on whether a card number is
                // already filled in, and then refreshes its detected type.
                if (!Model.CardInfo.IsEncrypted && !string.IsNullOrWhiteSpace(Model.CardInfo.CardNumber))
                {
                    Model.CardInfo.Type = Model.CardInfo.FindType(Model.CardInfo.CardNumber);
                }

                // The callback copies IsEncrypted into IsMixedTenderApplied. It zeroes the
                // promotions flagged low, hides the remaining-amount message and refreshes the
                // display without toasting the server error.
                AdditionalTenderView popup = new(this, async x =>
                {
                    IsMixedTenderApplied = Model.CardInfo.IsEncrypted;
                    foreach (OrderPromotion orderPromotion in Model.CartInfo.Promotions.Where(e => e.IsBalanceLow))
                    {
                        orderPromotion.CartBalance = 0;
                        orderPromotion.CurrentBalance = 0.0m;
                    }

                    ShowRemainingAmountMessage = false;
                    await UpdateDisplay(false);
                });

                await Shell.Current.Navigation.PushAsync(popup);
            }

            else if (Model.BannerId == 2287 && Model.IsFlbMixTenderEnabled)
            {
                // The widget receives the amount still owed, the transaction id and the banner id.
                // Its completion event is the only path into UpdateMixedTenderInformation.
                StripeWidgetPage popup = new(Model.PaymentInfo.AmountApplied, Model.S3TransactionId, Model.BannerId);
                popup.CcgPaymentCompleted += (sender, args) =>
                {
                    // Invoke on the main thread to ensure that the Task works.
                    MainThread.BeginInvokeOnMainThread(async () => { await UpdateMixedTenderInformation(args); });
                };
                await Shell.Current.Navigation.PushModalAsync(new NavigationPage(popup), false);
            }
            else if (Model.BannerId == 4003 && Model.IsAmazonMixTenderEnabled)
            {
                // Same widget and handler as the branch above; only the banner id and enable flag
                // differ.
                StripeWidgetPage popup = new(Model.PaymentInfo.AmountApplied, Model.S3TransactionId, Model.BannerId);
                popup.CcgPaymentCompleted += (sender, args) =>
                {
                    // Invoke on the main thread to ensure that the Task works.
                    MainThread.BeginInvokeOnMainThread(async () => { await UpdateMixedTenderInformation(args); });
                };
                await Shell.Current.Navigation.PushModalAsync(new NavigationPage(popup), false);
            }
        }
        else
        {
            //call normal place order method.
            await ExecuteTaskWithBusyAsync(PlaceOrderCommandInternalAsync(), () => { });
        }
    }

    /// <summary>
    /// Checks the widget payment status once, records it on the model and then submits the order.
    /// </summary>
    private async Task UpdateMixedTenderInformation(CcgEventArgs args)
    {
        IsBusy = true;
        SessionIdResponse? sessionIdRequest = args.Response;
        // The URL is built by plain concatenation, so BaseUrl must end with a separator for the
        // path to join correctly. A null Settings gives only the relative path.
        string url = AppSettingsManager.Settings?.BaseUrl + "order/poll-ccg-payment-status?sessionId=" +
                     sessionIdRequest.SessionId;

        CcgMixedTenderPaymentResponse? response = await Api.GetSingleAsync<CcgMixedTenderPaymentResponse>(url);

        // Missing data and an unsuccessful status give the same error alert, and the order is not
        // submitted.
        if (response?.Data == null)
        {
            HideLoading();
            await DisplayAlertAsync(AppResources.Error, AppResources.Api_Error_Message, "Ok");
            return;
        }

        if (!response.Data.Success)
        {
            HideLoading();
            await DisplayAlertAsync(AppResources.Error, AppResources.Api_Error_Message, "Ok");
            return;
        }

        Models.Payment? payment = response.Data.Payment;
        if (Model != null)
        {
            // Both Id and PaymentId come from the payment's Id. Every field is null-propagated, so
            // a missing payment gives a response with all fields null.
            Model.CcgPaymentResponse = new CcgPaymentResponse
            {
                Id = payment?.Id,
                CheckoutRequest = new CheckoutRequest
                {
                    PaymentType = payment?.PaymentType,
                    AuthorizeCard = payment?.AuthorizeCard,
                    MerchantTransactionId = payment?.MerchantTransactionId,
                    Amount = payment?.Amount,
                    StatementDescriptorSuffix = payment?.Description
                },
                MerchantId = payment?.MerchantId,
                CheckoutSessionStatus = payment?.Status,
                PaymentId = payment?.Id
            };
        }

        if (Model != null)
        {
            // The tender amount is refreshed from the applied amount before submitting, so the
            // order carries what the widget charged.
            Model.CardInfo.TenderAmount = Model.PaymentInfo?.AmountApplied;

            //call normal place order method.
            await PlaceOrderCommandInternalAsync();

            //update local flags
            IsMixedTenderApplied = true;
            // These flags are set after the submit attempt, whatever its outcome, so a later
            // display shows Place_Order as enabled.
            PlaceOrderText = AppResources.Place_Order;
            CanPlaceOrder = true;
            PayingRemaining = false;
            IsBusy = false;
        }
    }

    /// <summary>
    /// Returns early, in this order, when the user is not authenticated, the address was edited on
    /// this screen, or a fetch is already running.
    /// </summary>
    private async Task FetchCommandInternalAsync()
    {
        if (!AppData.IsAuthenticated)
        {
            return;
        }

        if (IsAddressUpdated)
        {
            return;
        }

        if (_fetchingData)
        {
            return;
        }

        _fetchingData = true;

        // Not while paying with multi tenders.
        if (Model?.CardInfo == null || !Model.CardInfo.IsEncrypted)
        {
            await LoadShoppingCart();
        }

        // The flag is cleared only after the load finishes, so any fetch started during the load
        // returns without loading.
        _fetchingData = false;
    }

    /// <summary>
    /// displayErrorMessage only decides whether UpdateDisplay toasts the server's ErrorMessage. All
    /// other error paths still show their dialogs.
    /// </summary>
    private async Task LoadShoppingCart(bool displayErrorMessage = true)
    {
        ShoppingCart? cart = AppData.ShoppingCart;

        if (cart == null)
        {
            await ShowApiErrorAsync();
            return;
        }

        // Model is assigned before the null check, so a failed call leaves Model itself null.
        Model = await _orderService.PostCheckOutAsync(cart);
        if (Model == null)
        {
            await ShowApiErrorAsync();
            return;
        }

        // The server reports an unknown error. Ordering is disabled and the popup is awaited until
        // it completes, and the display is not updated.
        if (Model.IsUnknownError)
        {
            CanPlaceOrder = false;
            OrderComeBackLaterPopup dialog = new OrderComeBackLaterPopup();
            await PopupNavigationService.Instance.PushAsync(dialog);

            if (dialog.CompletedTask != null)
                await dialog.CompletedTask;

            return;
        }

        if (Model.CartInfo == null)
        {
            await ShowApiErrorAsync();
            return;
        }

        // The card form and OnUseShippingAddressChanged write into CardInfo, so it must exist
        // after each load.
        Model.CardInfo ??= new CardModel();

        await UpdateDisplay(displayErrorMessage);
    }

    /// <summary>
    /// Recomputes all checkout state from Model. Any exception is logged and swallowed, and IsBusy
    /// is cleared at the start and again in finally.
    /// </summary>
    private async Task UpdateDisplay(bool displayErrorMessage = true)
    {
        try
        {
            IsBusy = false;

            // The toast shows ErrorMessage, falling back to TopError and then Unknown_Error when
            // it is blank.
            if (!string.IsNullOrWhiteSpace(Model.ErrorMessage) && displayErrorMessage)
            {
                string? message = Model.ErrorMessage;
                string? title = Model.WarningLevel != WarningLevels.Error
                    ? AppResources.Information_Dialog_Title
                    : Model.Title ?? AppResources.Error;

                if (string.IsNullOrWhiteSpace(message))
                {
                    message = Model.TopError ?? AppResources.Unknown_Error;
                }

                if (!string.IsNullOrWhiteSpace(Model.Title))
                {
                    title = Model.Title;
                }

                ShowToast(message);

                // The exact low-credit text from the server disables ordering and stops here, so
                // none of the fields below are refreshed.
                if (Model.ErrorMessage == AmountExceedInformation)
                {
                    CanPlaceOrder = false;
                    return;
                }
            }

            // An Error warning level blocks ordering even when no message was shown, and the rest
            // of the display is not updated.
            if (Model.WarningLevel == WarningLevels.Error)
            {
                CanPlaceOrder = false;

                return;
            }

            if (Model?.CartInfo == null)
            {
                // LoadShoppingCart shows an API error instead of calling back here when CartInfo
                // is still null, so this cannot loop.
                await LoadShoppingCart();
                return;
            }

            Promotions = Model.CartInfo?.Promotions?.ToObservable();
            // The count is the sum of all quantities, not the number of lines. Products with
            // quantities 2 and 3 give 5.
            CartSubTotalTitle = string.Format(AppResources.Cart_SubTotal, Model.CartInfo?.CartProducts?.Sum(t => t.Quantity));

            EstimatedTaxTitle = string.Format(AppResources.Cart_Est_Tax, Model.ShippingInfo.Zip);

            bool isBalanceLow = Model?.CartInfo?.IsBalanceLow() ?? false;

            // True when any product's quantity is above its MaxQuantity, for example 4 against a
            // maximum of 3.
            bool maxQuantitesLow = Model?.CartInfo?.CartProducts?.Any(x => x.Quantity > x.MaxQuantity) == true;

            // Ordering is blocked by a low balance, an unavailable product, an empty cart or a
            // quantity over its maximum. The mixed-tender checks below can enable it again.
            if (isBalanceLow ||
                Model.CartInfo.CartProducts.Any(x => !x.IsAvailable) ||
                !Model.CartInfo.CartProducts.Any() ||
                maxQuantitesLow)
            {
                CanPlaceOrder = false;
            }
            else
            {
                CanPlaceOrder = true;
            }

            IsMixedTenderEnabled = Model.IsAnyMixedTenderEnabled();
            if (isBalanceLow)
            {
                // The mixed-tender text tells the user to pay the rest. The other text asks them
                // to remove benefits, since no extra payment is possible.
                BalanceLowMessage = IsMixedTenderEnabled ? AppResources.Your_total_exceeds : AppResources.Please_Remove_Benefits;
            }

            if (IsMixedTenderEnabled)
            {
                if (isBalanceLow)
                {
                    // When PaymentInfo is null the comparison is false, so the assignment below
                    // never reaches a null PaymentInfo. With no promotions the sum falls back to
                    // 0.
                    if (Model.PaymentInfo?.AmountApplied == 0)
                    {
                        Model.PaymentInfo.AmountApplied = Model.CartInfo?.Promotions?.Sum(t => Math.Abs(Math.Min(t.CartBalance, 0))) ?? 0;
                    }
                }
            }

            // Null PaymentInfo makes the comparison false, so an extra payment counts only when
            // the applied amount is positive and the balance is low.
            bool isMixedTenderMultiPayment = Model.PaymentInfo?.AmountApplied > 0 && isBalanceLow;

            PlaceOrderText = AppResources.Place_Order;

            // The non-short-circuit & gives the same result as && here, since both operands are
            // plain bools.
            if (IsMixedTenderEnabled & isMixedTenderMultiPayment)
            {
                PlaceOrderText = AppResources.PayRemainingBalance;

                //Check Mixed tender applied or not.
                if (!IsMixedTenderApplied)
                {
                    ShowRemainingAmountMessage = true;
                    // The amount is formatted with the current culture's currency format, for
                    // example 19.75 as $19.75 under a US culture.
                    RemainingAmountMessage = string.Format(AppResources.EstimatedAmountMessage, Model.PaymentInfo?.AmountApplied.ToString("C"));
                    CanPlaceOrder = true;
                }
            }

            // An applied extra payment overrides every earlier decision, including a low balance.
            if (IsMixedTenderApplied)
            {
                PlaceOrderText = AppResources.Place_Order;
                CanPlaceOrder = true;
            }

            // Shipping is free only when the total is strictly above the minimum or a shipping
            // promotion applies. With a minimum of 50, a total of 50 still shows the shipping
            // cost.
            if (Model.CartInfo != null && (Model.CartInfo.TotalPrice > Model.CartInfo.MinimumOrderTotal || Model.CartInfo.HasShippingPromo))
            {
                ShippingCost = AppResources.Free;
            }
            else
            {
                ShippingCost = Model.CartInfo?.ShippingCost.ToString("C");
            }
        }
        catch (Exception ex)
        {
            LogError(ex);
        }
        finally
        {
            IsBusy = false;
        }
    }

    /// <summary>
    /// Pops the top page with the default animation.
    /// </summary>
    public ICommand CloseCommand =>
        new AsyncRelayCommand(async () => { await Shell.Current.Navigation.PopAsync(); });

    public override ICommand NextCommand => new AsyncRelayCommand(
        async () => await ExecuteTaskWithBusyAsync(NextCommandInternalAsync(), () => { }));

    /// <summary>
    /// Red marks an invalid expiry date, and null clears the marking.
    /// </summary>
    public Color DateErrorColor
    {
        get => _dateErrorColor;
        set
        {
            if (Equals(_dateErrorColor, value))
            {
                return;
            }

            _dateErrorColor = value;

            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Expects the expiry date as MM/YYYY. "13/2027" fails the month check, "08/27" fails the year
    /// check, and "8/2027" skips the month check because its first part has one character.
    /// </summary>
    public ICommand ValidateExpirationDate =>
        new AsyncRelayCommand(async () =>
        {
            if (string.IsNullOrEmpty(Model.CardInfo.ExpiryDate))
            {
                CanContinue = false;
                return;
            }

            string[]? dateSplit = Model.CardInfo.ExpiryDate.Split('/');

            if (dateSplit is { Length: 2 } && dateSplit[0].Length == 2)
            {
                // dateSplit[0] has exactly two characters, so the first two characters of the
                // whole string are that month part.
                string month = Model.CardInfo.ExpiryDate.Substring(0, 2);

                int monthInt = Convert.ToInt32(month);
                if (monthInt <= 0 || monthInt > 12)
                {
                    //ExpiryMonth must be two digits between 01 - 12.
                    CanContinue = false;
                    DateErrorColor = Colors.Red;
                }

                else
                {
                    // CanContinue stays true only if it already was and the security code has
                    // three or four characters.
                    CanContinue = CanContinue && Model.CardInfo.SecurityCode?.Length >= 3 && Model.CardInfo.SecurityCode?.Length <= 4;
                    DateErrorColor = null;
                }
            }

            if (dateSplit is { Length: 2 } && dateSplit[1].Length != 4)
            {
                //ExpiryYear must contain four digits.
                CanContinue = false;
                DateErrorColor = Colors.Red;
            }
        });
    private Color _dateErrorColor;

    /// <summary>
    /// The billing fields are copied or cleared before PropertyChanged is raised, so the fields are
    /// already updated when listeners hear of the change.
    /// </summary>
    public bool UseShippingAddress
    {
        get => _useShippingAddress;
        set
        {
            if (_useShippingAddress == value)
            {
                return;
            }

            _useShippingAddress = value;

            OnUseShippingAddressChanged();

            OnPropertyChanged();
        }
    }

    /// <summary>
    /// On success the encrypted card, the tender amount and IsEncrypted are stored before the page
    /// pops, so the card form's callback sees the encrypted state.
    /// </summary>
    private async Task NextCommandInternalAsync()
    {
        try
        {
            bool isValid = await IsMixedTenderValid();

            if (isValid)
            {
                PaymentEncryptionResponse? res = await _orderService.EncryptCard(new EncryptCardModel
                {
                    CardNumber = Model.CardInfo.CardNumber,
                    ExpirationMonth = Model.CardInfo.ExpiryMonth,
                    ExpirationYear = Model.CardInfo.ExpiryYear
                });

                // The service's own error text is shown as it is, and the card is left
                // unencrypted.
                if (!string.IsNullOrEmpty(res?.ErrorMessage))
                {
                    await ShowAlertAsync(res?.ErrorMessage, AppResources.Error);
                    return;
                }

                // A null response with no error text falls through to the generic API error alert
                // below.
                if (res != null)
                {
                    Model.CardInfo.TenderAmount = Model.PaymentInfo?.AmountApplied;
                    Model.CardInfo.EncryptedCardNumber = res.CardData;
                    Model.CardInfo.IsEncrypted = true;

                    await Shell.Current.Navigation.PopAsync(false);
                    return;
                }

                await UserDialogs.Instance.AlertAsync(AppResources.Api_Error_Message, AppResources.Error);
            }
        }
        catch (Exception ex)
        {
            LogError(ex);

            LogError(ex);
            await UserDialogs.Instance.AlertAsync(ex.Message, AppResources.Error);
        }
    }

    /// <summary>
    /// Ticking the option copies the shipping fields into the billing fields, with the email taken
    /// from EmailAddress. Unticking sets them to empty strings, not to what was typed before.
    /// </summary>
    private void OnUseShippingAddressChanged()
    {
        if (UseShippingAddress)
        {
            if (this.Model != null)
            {
                this.Model.CardInfo.City = this.Model.ShippingInfo?.City;
                this.Model.CardInfo.State = this.Model.ShippingInfo?.State;
                this.Model.CardInfo.Zip = this.Model.ShippingInfo?.Zip;
                this.Model.CardInfo.AddressOne = this.Model.ShippingInfo?.AddressOne;
                this.Model.CardInfo.AddressTwo = this.Model.ShippingInfo?.AddressTwo;
                this.Model.CardInfo.Email = this.Model.ShippingInfo?.EmailAddress;
            }
        }
        else
        {
            if (this.Model != null)
            {
                this.Model!.CardInfo.City = string.Empty;
                this.Model!.CardInfo.State = string.Empty;
                this.Model!.CardInfo.Zip = string.Empty;
                this.Model!.CardInfo.AddressOne = string.Empty;
                this.Model!.CardInfo.AddressTwo = string.Empty;
                this.Model!.CardInfo.Email = string.Empty;
            }
        }
    }

    /// <summary>
    /// Lists two-letter state and territory codes in an action sheet.
    /// </summary>
    public ICommand ShowStatesCommand => new AsyncRelayCommand(async () =>
    {
        string[] stateAbbreviations =
            "AL,AK,AS,AZ,AR,CA,CO,CT,DE,DC,FM,FL,GA,GU,HI,ID,IL,IN,IA,KS,KY,LA,ME,MH,MD,MA,MI,MN,MS,MO,MT,NE,NV,NH,NJ,NM,NY,NC,ND,MP,OH,OK,OR,PW,PA,PR,RI,SC,SD,TN,TX,UT,VT,VI,VA,WA,WV,WI,WY"
                .Split(',');

        string? s = await UserDialogs.Instance.ActionSheetAsync(string.Empty, AppResources.Cancel, string.Empty,
            null, null, true, default(CancellationToken),
            stateAbbreviations.Select(t => t.ToString()).ToArray());

        // Any choice other than the string "Cancel" is stored as the billing state. CardInfo is
        // created first if it is missing.
        if (s != "Cancel")
        {
            this.Model.CardInfo ??= new CardModel();

            this.Model.CardInfo.State = s;
        }
    });

    /// <summary>
    /// Required card fields are always checked. The billing address is checked only when it is not
    /// copied from shipping.
    /// </summary>
    private async Task<bool> IsMixedTenderValid()
    {
        try
        {
            if (string.IsNullOrWhiteSpace(Model.CardInfo.CardNumber) ||
                string.IsNullOrWhiteSpace(Model.CardInfo.SecurityCode) ||
                string.IsNullOrWhiteSpace(Model.CardInfo.FirstName) ||
                string.IsNullOrWhiteSpace(Model.CardInfo.LastName) ||
                string.IsNullOrWhiteSpace(Model.CardInfo.ExpiryDate))
            {
                await UserDialogs.Instance.AlertAsync(AppResources.Please_Enter_FullCard_Details, AppResources.Error);
                return false;
            }

            if (!UseShippingAddress)
            {
                if (string.IsNullOrWhiteSpace(Model.CardInfo.AddressOne) ||
                    string.IsNullOrWhiteSpace(Model.CardInfo.City) ||
                    string.IsNullOrWhiteSpace(Model.CardInfo.State) ||
                    string.IsNullOrWhiteSpace(Model.CardInfo.Zip))
                {
                    await UserDialogs.Instance.AlertAsync(AppResources.Please_Enter_Full_Billing_Address, AppResources.Error);
                    return false;
                }
            }

            // The date must be in MM/YYYY form, so "08/2027" gives month "08" and year "2027". A
            // shorter string throws, and the catch below logs it and returns false.
            Model.CardInfo.ExpiryMonth = Model.CardInfo.ExpiryDate.Substring(0, 2);
            Model.CardInfo.ExpiryYear = Model.CardInfo.ExpiryDate.Substring(3, 4);
            Model.CardInfo.Type = Model.CardInfo.FindType(Model.CardInfo.CardNumber);
        }
        catch (Exception ex)
        {
            LogError(ex);
            return false;
        }

        return true;
    }
}
