/*
 * Backs a custom navigation bar. It exposes show and enabled flags for its buttons and runs Shell
 * navigation through its commands. The constructor subscribes to the "ShoppingCart" message token
 * on the default WeakReferenceMessenger, so any message with that token recomputes the cart badge
 * from AppData. The card, home, cart and focus commands clear their enabled flag when they start
 * and set it again once their work is queued or finished. The focus command does not navigate; it
 * only sends a "FocusCommand" message for other recipients to handle.
 */
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Controls.UserDialogs.Maui;
using Plugin.Fingerprint;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Pelralix.Mobile.CALVIREL.Standard;
using Pelralix.Mobile.CALVIREL.Standard.Models;
using Pelralix.Mobile.CALVIREL.Standard.Models.Order;
using Pelralix.Mobile.CALVIREL.Standard.Models.User;
using Pelralix.Mobile.CALVIREL.Standard.Services;
using Pelralix.Mobile.CALVIREL.Standard.Views.Cards;
using Shell = Microsoft.Maui.Controls.Shell;

namespace Pelralix.Mobile.CALVIREL.Standard.ViewModels;

public class CustomNavViewModel : BaseViewModel<BaseModel>
{
    #region Properties

    /// <summary>
    /// Like every property in this class, the setter raises PropertyChanged only when the value
    /// actually changes, so repeated assignments of the same value cause no UI refresh.
    /// </summary>
    public bool IsCartButtonEnabled
    {
        get => _isCartButtonEnabled;
        set
        {
            if (_isCartButtonEnabled == value)
                return;

            _isCartButtonEnabled = value;
            OnPropertyChanged(nameof(IsCartButtonEnabled));
        }
    }

    public bool IsCardButtonEnabled
    {
        get => _isCardButtonEnabled;
        set
        {
            if (_isCardButtonEnabled == value)
                return;

            _isCardButtonEnabled = value;
            OnPropertyChanged(nameof(IsCardButtonEnabled));
        }
    }

    public bool IsHomeButtonEnabled
    {
        get => _isHomeButtonEnabled;
        set
        {
            if (_isHomeButtonEnabled == value)
                return;

            _isHomeButtonEnabled = value;
            OnPropertyChanged(nameof(IsHomeButtonEnabled));
        }
    }

    public bool IsFocusButtonEnabled
    {
        get => _isFocusButtonEnabled;
        set
        {
            if (_isFocusButtonEnabled == value)
                return;

            _isFocusButtonEnabled = value;
            OnPropertyChanged(nameof(IsFocusButtonEnabled));
        }
    }

    #endregion

    #region Constructor

    public CustomNavViewModel()
    {
        // Unregistering first lets the constructor run for a recipient that is already registered,
        // because the toolkit's Register throws on a duplicate recipient and token pair.
        WeakReferenceMessenger.Default.Unregister<CustomNavViewModel, string>(this, "ShoppingCart");
        WeakReferenceMessenger.Default.Register<CustomNavViewModel, string>(this, "ShoppingCart", (_, m) =>
        {
            // Sum is over item quantities, not product lines: products with quantities 2 and 3
            // give 5. If ShoppingCart or CartProducts is null, the result is null, and the lifted
            // comparison null > 0 is false, so ShouldShowCart turns off.
            CartCount = AppData.ShoppingCart?.CartProducts?.Sum(t => t.Quantity);
            ShouldShowCart = CartCount > 0;
        });

        ShowFocusImage = true;
        ShowHeaderImage = true;
        // The chained assignment sets all four flags to true. Each backing field starts false, so
        // each one raises a change notification here.
        IsCardButtonEnabled = IsCartButtonEnabled = IsHomeButtonEnabled = IsFocusButtonEnabled = true;
    }

    #endregion

    #region Commands

    /// <summary>
    /// Navigates back, only for authenticated users.
    /// </summary>
    public ICommand AuthenticatedBackCommand => new AsyncRelayCommand(async () => await BackInternalAsync());
    /// <summary>
    /// Unauthenticated users get no feedback; the command just completes. The ".." route pops one
    /// level of the Shell stack.
    /// </summary>
    private async Task BackInternalAsync()
    {
        if (AppData.IsAuthenticated)
        {
            await Shell.Current.GoToAsync("..");
        }
    }

    /// <summary>
    /// CardInternalAsync() is called, and so already started, before its task is handed to
    /// ExecuteTaskWithBusyAsync.
    /// </summary>
    public ICommand CardCommand => new AsyncRelayCommand(async () =>
        await ExecuteTaskWithBusyAsync(CardInternalAsync(),
            () => { }));
    private async Task CardInternalAsync()
    {
        // All of the work is marshalled to the main thread because it changes bound properties,
        // shows an alert and pushes pages.
        await MainThread.InvokeOnMainThreadAsync(async () =>
        {
            IsCardButtonEnabled = false;

            // This branch runs only when the card list exists and is empty; a null list falls
            // through to navigation. The alert is shown only to authenticated users, and IsBusy is
            // cleared before returning without navigating.
            if (AppData.Cards is not null && !AppData.Cards.Any())
            {
                if (AppData.IsAuthenticated)
                {
                    await UserDialogs.Instance.AlertAsync(AppResources.No_Cards_Found, AppResources.Error);
                }

                IsBusy = false;
                return;
            }

            IsCardButtonEnabled = true;

            //Navigate to the card selection page if they have more than 1 card
            if (AppData.PhysicalCardCount > 1)
            {
                // With two or more physical cards, the user picks one from a modal page opened
                // with CardType.None.
                await Shell.Current.Navigation.PushModalAsync(new CardSelectionPage(CardType.None));
            }
            else
            {
                //Navigate
                //Check to see if the card is dual.
                var card = AppData.PhysicalCards?.FirstOrDefault(t =>
                    t.CardProductType?.ToLower() == "DUAL".ToLower());

                //if not, then grab the first card (non-deleted). 
                card ??= AppData.PhysicalCards?.FirstOrDefault();

                // Both sides are lower-cased, so "Dual", "DUAL" or "dual" all match. A dual card
                // is preferred over the first physical card. If there are no physical cards, card
                // is null and the detail route is built with an empty Id.
                if (card?.CardProductType?.ToLower() == "DUAL".ToLower())
                {
                    await Shell.Current.GoToAsync($"{"DualCardSelectionPage"}?Id={card.Id}");
                }
                else
                {
                    await Shell.Current.GoToAsync($"{"CardDetailPageEnhanced"}?Id={card?.Id}");
                }
            }
        });
    }

    public ICommand FocusCommand => new AsyncRelayCommand(async () => await FocusCommandInternalAsync());
    /// <summary>
    /// BeginInvokeOnMainThread only queues the delegate, so the returned task completes before the
    /// message is sent. Send runs its recipients synchronously, which means the button is disabled
    /// only while they run.
    /// </summary>
    private async Task FocusCommandInternalAsync()
    {
        MainThread.BeginInvokeOnMainThread(() =>
        {
            IsFocusButtonEnabled = false;
            WeakReferenceMessenger.Default.Send(this, "FocusCommand");
            IsFocusButtonEnabled = true;
        });
    }

    public ICommand HomeCommand => new AsyncRelayCommand(async () => await HomeInternalAsync());
    private async Task HomeInternalAsync()
    {
        IsHomeButtonEnabled = false;

        // A count above one means pages were pushed over the root. They are popped without
        // animation before the absolute "//LandingPage" route resets the Shell location.
        if ((Shell.Current.Navigation.NavigationStack?.Count() ?? 0) > 1)
        {
            await Shell.Current.Navigation.PopToRootAsync(false);
        }
        await Shell.Current.GoToAsync("//LandingPage");
        IsHomeButtonEnabled = true;
    }

    public ICommand CartCommand => new AsyncRelayCommand(async () => await CartInternalAsync());
    private async Task CartInternalAsync()
    {
        IsCartButtonEnabled = false;
        // The relative route pushes ShoppingCartPage onto the current stack. The flag is restored
        // only after the navigation task completes.
        await Shell.Current.GoToAsync("ShoppingCartPage");
        IsCartButtonEnabled = true;
    }
    #endregion

    #region Observable Properties

    private bool _isCartButtonEnabled;
    private bool _isCardButtonEnabled;
    private bool _isHomeButtonEnabled;
    private bool _isFocusButtonEnabled;
    /// <summary>
    /// Null means no cart data was available; it is set only by the "ShoppingCart" message handler.
    /// </summary>
    public int? CartCount
    {
        get => _cartCount;
        set
        {
            if (_cartCount == value)
                return;

            _cartCount = value;
            OnPropertyChanged(nameof(CartCount));
        }
    }

    private bool _showFocusImage;
    private bool _showHeaderImage;
    private bool _showBack;
    private bool _showCard;
    private bool _showHome;
    private bool _showCart;
    /// <summary>
    /// Close starts visible, while every other Show flag starts hidden.
    /// </summary>
    private bool _showClose = true;
    private int? _cartCount;

    /// <summary>
    /// Whether to show the Focus Image
    /// </summary>
    public bool ShowFocusImage
    {
        get => _showFocusImage;
        set
        {
            if (_showFocusImage == value) 
                return;
            _showFocusImage = value;
            OnPropertyChanged(nameof(ShowFocusImage));
        }
    }
    /// <summary>
    /// Whether to show the Header Image
    /// </summary>
    public bool ShowHeaderImage
    {
        get => _showHeaderImage;
        set
        {
            if (_showHeaderImage == value)
                return;

            _showHeaderImage = value;
            OnPropertyChanged(nameof(ShowHeaderImage));
        }
    }
    /// <summary>
    /// Whether to show the back button.
    /// </summary>
    public bool ShowBack
    {
        get => _showBack;
        set
        {
            if (_showBack == value)
                return;

            _showBack = value;
            OnPropertyChanged(nameof(ShowBack));
        }
    }
    /// <summary>
    /// Whether to show the Card Button
    /// </summary>
    public bool ShowCard
    {
        get => _showCard;
        set
        {
            if (_showCard == value)
                return;

            _showCard = value;
            OnPropertyChanged(nameof(ShowCard));
        }
    }
    /// <summary>
    /// Whether to show the Home button.
    /// </summary>
    public bool ShowHome
    {
        get => _showHome;
        set
        {
            if (_showHome == value)
                return;

            _showHome = value;
            OnPropertyChanged(nameof(ShowHome));
        }
    }
    /// <summary>
    /// Whether to show the Cart button
    /// </summary>
    public bool ShowCart
    {
        get => _showCart;
        set
        {
            if (_showCart == value)
                return;

            _showCart = value;
            OnPropertyChanged(nameof(ShowCart));
        }
    }
    /// <summary>
    /// Whether to show the Close button
    /// </summary>
    public bool ShowClose
    {
        get => _showClose;
        set
        {
            if (_showClose == value)
                return;

            _showClose = value;
            OnPropertyChanged(nameof(ShowClose));
        }
    }

    private bool _shouldShowCart;

    /// <summary>
    /// Derived from CartCount in the message handler, unlike ShowCart, which is set from outside
    /// this class.
    /// </summary>
    public bool ShouldShowCart
    {
        get => _shouldShowCart;
        set
        {
            if (_shouldShowCart == value)
                return;

            _shouldShowCart = value;
            OnPropertyChanged(nameof(ShouldShowCart));
        }
    }


    #endregion
}
