/*
 * Backs a benefit detail screen. SetBenefit copies an HsBenefit's display fields and its promotion
 * and benefit ids into bindable properties. The fetch command then posts those ids to the products
 * endpoint, builds the product list and selects the first entry. Selecting a product shows its
 * copy, fetching it once and caching it on the product. The favorite and grab-offer commands post
 * to their endpoints, update IsFavorite or IsLocked, send an HsBenefit through
 * WeakReferenceMessenger under SetFavoriteEvent or GrabOfferEvent, and log a tracking event.
 */
namespace Pelralix.Mobile.CALVIREL.Standard.ViewModels.Benefits;

using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Helpers;
using Models;
using Models.Benefits;
using Services;
using Services.Analytics;
using System.Collections.ObjectModel;
using System.Windows.Input;

public class BenefitDetailViewModel : BaseViewModel<Models.BaseModel>
{
    /// <summary>
    /// Set only in SetBenefit and read by the fetch, favorite and claim request bodies, so both
    /// stay 0 until SetBenefit runs.
    /// </summary>
    private long _id;
    private long _promotionId;
    private ObservableCollection<BenefitProductViewModel>? _products;
    /// <summary>
    /// Message tokens: recipients registered under these strings receive the HsBenefit sent after a
    /// favorite toggle or a successful claim.
    /// </summary>
    public const string SetFavoriteEvent = "SetFavoriteEvent";
    public const string GrabOfferEvent = "GrabOfferEvent";
    private string? _brandName;
    private string? _productData;
    private string? _promotionName;
    private string? _saveUpTo;
    private string? _imageUri;
    private bool _isLocked;
    private bool _hasProducts;
    /// <summary>
    /// Held as a string flag; only "Y" counts as favorited, and null or any other value is treated
    /// as not favorited by FavoriteText and the toggle.
    /// </summary>
    private string? _isFavorite;
    private bool _allowFavoriting;

    /// <summary>
    /// A new command is built on each read of the property. It runs the base fetch command, then
    /// the product fetch under the busy wrapper, with a callback that logs a Benefit_Details event
    /// labelled by promotion id, e.g. PromotionId_42.
    /// </summary>
    public override ICommand FetchCommand =>
        new AsyncRelayCommand(async () =>
        {
            base.FetchCommand.Execute(null);
            await ExecuteTaskWithBusyAsync(FetchCommandInternalAsync(), () =>
            {
                LogEvent(new AppTrackingEvent
                {
                    Category = AppResources.Benefit_Details,
                    Action = AppResources.Benefit_Details,
                    Event = AppResources.Benefit_Details,
                    EventLabel = $"PromotionId_{_promotionId}"
                });
            });
        });

    private async Task FetchCommandInternalAsync()
    {
        // No request is made and Products and HasProducts keep their current values.
        if (!AppData.IsAuthenticated)
        {
            // Not authenticated
            return;
        }

        var uri = $"{AppSettingsManager.Settings?.BaseUrl}{"benefit/products"}";

        // When the ids are equal, 0 goes out as BenefitId: _id = _promotionId = 42 sends BenefitId
        // 0, PromotionId 42, while _id 7 with promotion 42 sends BenefitId 7, PromotionId 42.
        var benefitId = _id == _promotionId ? 0 : _id;
        var productResponse = await Api!.PostAsync<ProductResponse?>(new
        {
            BenefitId = benefitId,
            PromotionId = _promotionId
        }, uri);

        if (productResponse != null)
        {
            // An empty product list leaves Products and HasProducts untouched, so a list from an
            // earlier fetch stays shown.
            if (productResponse.Products.Any())
            {
                // Only BenefitId, Id, ImageUrl and Name are copied; ProductCopy stays empty until
                // a selection fills it.
                Products = productResponse.Products.Select(x => new BenefitProductViewModel()
                {
                    BenefitId = x.BenefitId, Id = x.Id, ImageUrl = x.ImageUrl, Name = x.Name
                }).ToObservable();
                HasProducts = true;
            }
        }
        else if (productResponse == null)
        {
            await ShowAlertAsync(productResponse?.Message, AppResources.Error);
        }

        // Runs the same path as a user tap on the first product, so its copy is shown or fetched
        // at once. This also applies to a list kept from an earlier fetch.
        if (Products != null && Products.Any())
        {
            await SelectProductCommandInternalAsync(Products.First());
        }
    }

    /// <summary>
    /// Must run before FetchCommand, since the requests read the ids stored here. The savings
    /// amount is formatted as currency for the current culture and placed into the
    /// BeneftiDetail_SaveUpTo format string.
    /// </summary>
    internal void SetBenefit(HsBenefit benefit)
    {
        BrandName = benefit.Brand;
        PromotionName = benefit.Name;
        SaveUpTo = string.Format(AppResources.BeneftiDetail_SaveUpTo, benefit.SavingsAmount.ToString("C"));
        ImageUri = benefit.ImageUrl;
        IsLocked = benefit.IsLocked;
        IsFavorite = benefit.IsFavorite;
        _promotionId = benefit.PromotionId;
        _id = benefit.BenefitId;
        AllowFavoriting = benefit.AllowFavoriting;
    }

    #region Benefit

    public string? BrandName
    {
        get => _brandName;
        set
        {
            if (string.Equals(_brandName, value, StringComparison.Ordinal))
            {
                return;
            }
            _brandName = value;
            OnPropertyChanged();
        }
    }

    public string? PromotionName
    {
        get => _promotionName;
        set
        {
            if (string.Equals(_promotionName, value, StringComparison.Ordinal))
            {
                return;
            }
            _promotionName = value;
            OnPropertyChanged();
        }
    }

    public string? SaveUpTo
    {
        get => _saveUpTo;
        set
        {
            if (string.Equals(_saveUpTo, value, StringComparison.Ordinal))
            {
                return;
            }
            _saveUpTo = value;
            OnPropertyChanged();
        }
    }

    public string? ImageUri
    {
        get => _imageUri;
        set
        {
            if (string.Equals(_imageUri, value, StringComparison.Ordinal))
            {
                return;
            }
            _imageUri = value;
            OnPropertyChanged();
        }
    }

    public bool IsLocked
    {
        get => _isLocked;
        set
        {
            if (_isLocked == value)
            {
                return;
            }
            _isLocked = value;
            OnPropertyChanged();
        }
    }

    public string? IsFavorite
    {
        get => _isFavorite;
        set
        {
            if (string.Equals(_isFavorite, value, StringComparison.Ordinal))
            {
                return;
            }
            _isFavorite = value;
            // FavoriteText is derived from IsFavorite, so both names are raised explicitly on each
            // change.
            OnPropertyChanged(nameof(FavoriteText));
            OnPropertyChanged(nameof(IsFavorite));
        }
    }

    public bool AllowFavoriting
    {
        get => _allowFavoriting;
        set
        {
            if (_allowFavoriting == value)
            {
                return;
            }
            _allowFavoriting = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Shows the remove label only for "Y"; null, "N" or any other string shows the add label.
    /// </summary>
    public string FavoriteText => IsFavorite == "Y" ? AppResources.Remove_From_Favorites : AppResources.Add_To_Favorites;

    #endregion

    #region Products

    public ObservableCollection<BenefitProductViewModel>? Products
    {
        get => _products;
        set
        {
            if (Equals(_products, value))
            {
                return;
            }
            _products = value;
            OnPropertyChanged();
        }
    }

    public string? ProductData
    {
        get => _productData;
        set
        {
            if (string.Equals(_productData, value, StringComparison.Ordinal))
            {
                return;
            }
            _productData = value;
            OnPropertyChanged();
        }
    }

    public bool HasProducts
    {
        get => _hasProducts;
        set
        {
            if (_hasProducts == value)
            {
                return;
            }
            _hasProducts = value;
            OnPropertyChanged();
        }
    }

    #endregion

    #region Favorite

    /// <summary>
    /// The command parameter supplies the _id that is sent, while IsFavorite is read and written on
    /// this instance.
    /// </summary>
    public ICommand FavoriteCommand => new AsyncRelayCommand<BenefitDetailViewModel>(async (x) =>
        {
            // Toggle IsFavorite hit api to save
            await ExecuteTaskWithBusyAsync(FavoriteCommandInternalAsync(x), () => { });
        });

    private async Task FavoriteCommandInternalAsync(BenefitDetailViewModel benefit)
    {
        // Without connectivity, a no-network popup is shown and nothing is toggled or sent.
        if (!ConnectivityManager.IsConnected)
        {
            await ShowNoNetworkPopupAsync();
            return;
        }
        var uri = $"{AppSettingsManager.Settings?.BaseUrl}{"benefit/setfavorite"}";
        // "Y" becomes false; any other value, null included, becomes true.
        var newFavoriteValue = IsFavorite != "Y";
        var response = await Api!.PostAsync<BaseModel>(new
        {
            BenefitId = benefit._id,
            IsFavorite = newFavoriteValue
        }, uri);

        // The local flag is set from the requested value, not from the response.
        IsFavorite = newFavoriteValue ? "Y" : "N";
        // Only BenefitId and IsFavorite are filled in on the message sent under SetFavoriteEvent.
        WeakReferenceMessenger.Default.Send(new HsBenefit()
        {
            BenefitId = benefit._id,
            IsFavorite = IsFavorite
        }, SetFavoriteEvent);
        LogEvent(new AppTrackingEvent
        {
            Category = AppResources.HSOfferList + "_" + AppResources.Benefit_Details,
            Action = nameof(FavoriteCommand),
            Event = nameof(FavoriteCommand),
            EventLabel = benefit.PromotionName
        });
    }
    #endregion

    #region Grab

    public ICommand GrabOfferCommand => new AsyncRelayCommand<BenefitDetailViewModel>(async (x) =>
        {
            // hit api, if a message comes back, show it and close
            await ExecuteTaskWithBusyAsync(GrabOfferCommandInternalAsync(x), () => { });
        });

    private async Task GrabOfferCommandInternalAsync(BenefitDetailViewModel benefit)
    {
        // The claim is keyed by the promotion id alone, taken from the command parameter.
        var uri = $"{AppSettingsManager.Settings?.BaseUrl}{"benefit/claim"}";
        var response = await Api!.PostAsync<BaseModel>(new
        {
            PromotionId = benefit._promotionId,
        }, uri);
        // A null response shows the generic API error and leaves IsLocked unchanged.
        if (response == null)
        {
            await ShowApiErrorAsync();
            return;
        }

        // An empty or whitespace Message marks success. The offer is unlocked locally,
        // GrabOfferEvent is sent with the benefit id, and a success-status event is logged.
        if (string.IsNullOrWhiteSpace(response.Message))
        {
            // success
            IsLocked = false;
            WeakReferenceMessenger.Default.Send(new HsBenefit()
            {
                BenefitId = benefit._id
            }, GrabOfferEvent);
            LogEventWithStatus(new AppTrackingEvent
            {
                Category = AppResources.HSOfferList + "_" + AppResources.Benefit_Details,
                Action = nameof(GrabOfferCommand),
                Event = nameof(GrabOfferCommand),
                EventLabel = $"{benefit._promotionId}"
            }, true);

        }
        else
        {
            // failed
            IsBusy = false;
            // A non-empty Message is shown as an error and logged with failure status, then the
            // current page is popped from the main page's navigation stack.
            await ShowAlertAsync(response.Message, AppResources.Error);
            LogEventWithStatus(new AppTrackingEvent
            {
                Category = AppResources.HSOfferList + "_" + AppResources.Benefit_Details,
                Action = nameof(GrabOfferCommand),
                Event = nameof(GrabOfferCommand),
                EventLabel = $"{benefit._promotionId}"
            }, false);
            await Application.Current?.MainPage?.Navigation?.PopAsync();
        }
    }
    #endregion

    #region Product commands

    public ICommand SelectProductCommand => new AsyncRelayCommand<BenefitProductViewModel>(async (product) =>
    {
        await ExecuteTaskWithBusyAsync(SelectProductCommandInternalAsync(product), () => { });
    });

    /// <summary>
    /// Sets IsSelected on each product whose Id matches and clears it on the rest. Cached
    /// ProductCopy is shown directly; otherwise it is fetched from benefit/product and stored on
    /// the product, so a later selection of that product makes no request.
    /// </summary>
    private async Task SelectProductCommandInternalAsync(BenefitProductViewModel? product)
    {
        if (Products != null)
        {
            foreach (var x in Products)
            {
                if (x.Id == product.Id)
                {
                    x.IsSelected = true;
                }
                else
                {
                    x.IsSelected = false;
                }
            }
        }

        if (!string.IsNullOrWhiteSpace(product?.ProductCopy))
        {
            ProductData = product.ProductCopy;
        }
        else
        {
            var uri = $"{AppSettingsManager.Settings?.BaseUrl}{"benefit/product"}";
            var productResponse = await Api!.PostAsync<ProductDetailViewModel>(new
            {
                ProductId = product?.Id,
            }, uri);

            if (productResponse != null)
            {
                if (product != null)
                {
                    product.ProductCopy = productResponse.ProductCopy;
                    ProductData = product.ProductCopy;
                }
            }
            else
            {
                // ProductData still holds the previous product's copy here, although the new
                // product is already marked selected.
                await ShowAlertAsync(AppResources.BenefitDetails_ProductData_Error, AppResources.Error);
            }
        }
    }
    #endregion
}
