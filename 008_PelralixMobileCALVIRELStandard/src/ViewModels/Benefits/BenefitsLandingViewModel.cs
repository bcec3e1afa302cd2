/*
 * Loads a member's benefit for the current promotion and turns it into a list of expandable header
 * sections. Each section leads to card, store, scanner, bill pay, benefit detail or online
 * shopping pages. FetchCommand drives the flow: when the user is authenticated it sets the
 * greeting and initials, awaits InitializeFromApi to fill _benefit, then runs SetupSections, which
 * reads _benefit and Model to rebuild Sections, and finally calls GetCartAsync. Header taps go
 * through HeaderClickCommand, which either navigates or collapses the other headers, while item
 * taps go through ExpanderClickCommand. A string message sent with the "OrderPlacedEvent" token
 * reruns the whole fetch.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;
using Microsoft.Maui.Devices.Sensors;
using CommunityToolkit.Mvvm.Input;
using Pelralix.Mobile.CALVIREL.Standard.Helpers;
using Pelralix.Mobile.CALVIREL.Standard.Models.Benefits;
using Pelralix.Mobile.CALVIREL.Standard.Models.RequestModel;
using Pelralix.Mobile.CALVIREL.Standard.Models.User;
using Pelralix.Mobile.CALVIREL.Standard.Services;
using Pelralix.Mobile.CALVIREL.Standard.Services.Analytics;
using Pelralix.Mobile.CALVIREL.Standard.Views;
using Pelralix.Mobile.CALVIREL.Standard.Views.BillPay;
using Pelralix.Mobile.CALVIREL.Standard.Views.Cards;
using Pelralix.Mobile.CALVIREL.Standard.Views.Popups;
using Pelralix.Mobile.CALVIREL.Standard.Views.ShopWithPartners;
using System.Web;
using Microsoft.Extensions.DependencyInjection;
using Pelralix.Mobile.CALVIREL.Standard.Views.Scanner;
using Microsoft.Maui;
using CommunityToolkit.Mvvm.Messaging;

namespace Pelralix.Mobile.CALVIREL.Standard.ViewModels.Benefits
{
    public class BenefitsLandingViewModel : BaseViewModel<SimplePromotion>
    {
        /// <summary>
        /// Built once when the view model is created. If Settings is null the interpolation inserts
        /// nothing, leaving only the relative path "benefit/memberpromotionbenefitdetails".
        /// </summary>
        private readonly string _s3BenefitsUrl = $"{AppSettingsManager.Settings?.BaseUrl}benefit/memberpromotionbenefitdetails";
        /// <summary>
        /// Joined with Model.Id to form the content key, so a promotion Id of 42 gives
        /// "S3PROMO-42".
        /// </summary>
        private const string PromoContentSiteKeyPrefix = "S3PROMO-";

        /// <summary>
        /// Holds the raw, unencoded text from the last response. Each MyBenefits tap encodes from
        /// this copy instead of from _benefit, whose field already holds the encoded value after
        /// the first tap and would be encoded twice.
        /// </summary>
        private string _benefitDescription;
        private string _externalLink;
        private ObservableCollection<ExpanderHeaderSection> _sections;
        private string _displayName;
        private string _initials;
        private string _benefitRemainingMessage;
        private decimal _benefitAmount;
        /// <summary>
        /// Last successful server response. It stays null until InitializeFromApi succeeds, and a
        /// later failed call leaves the previous value in place.
        /// </summary>
        private MemberPromotionBenefit _benefit;


        public BenefitsLandingViewModel()
        {
            Sections = new ObservableCollection<ExpanderHeaderSection>();
            // Type "S" or "F" picks the remaining-benefit text, any other type picks the
            // available-savings text, and no Model gives an empty string. InitializeFromApi
            // repeats this choice after loading, so the shown text follows the Model present at
            // fetch time.
            BenefitRemainingMessage = Model != null
                ? Model.Type == "S" || Model.Type == "F"
                    ? AppResources.Remaining_Benefit
                    : AppResources.Available_Savings
                : string.Empty;

            // The messenger holds this recipient weakly, so the registration does not keep the
            // view model alive. The message payload is ignored; any string sent with this token
            // simply refetches.
            WeakReferenceMessenger.Default.Register<BenefitsLandingViewModel, string>(this, "OrderPlacedEvent", (_, _) =>
            {
                FetchCommand.Execute(null);
            });
        }

        public ObservableCollection<ExpanderHeaderSection> Sections
        {
            get => _sections;
            set
            {
                // Compares by reference, so assigning the same collection instance raises no
                // change notification.
                if (Equals(_sections, value))
                {
                    return;
                }

                _sections = value;
                OnPropertyChanged();
            }
        }

        public string DisplayName
        {
            get => _displayName;
            set
            {
                if (string.Equals(_displayName, value, StringComparison.Ordinal))
                {
                    return;
                }

                _displayName = value;
                OnPropertyChanged();
            }
        }

        public string Initials
        {
            get => _initials;
            set
            {
                if (string.Equals(_initials, value, StringComparison.Ordinal))
                {
                    return;
                }

                _initials = value;
                OnPropertyChanged();
            }
        }

        public string BenefitRemainingMessage
        {
            get => _benefitRemainingMessage;
            set
            {
                if (string.Equals(_benefitRemainingMessage, value, StringComparison.Ordinal))
                {
                    return;
                }

                _benefitRemainingMessage = value;
                OnPropertyChanged();
            }
        }

        public decimal BenefitAmount
        {
            get => _benefitAmount;
            set
            {
                if (Equals(_benefitAmount, value))
                {
                    return;
                }

                _benefitAmount = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// A new command is created on every read. It runs the tapped item's own SectionAction on
        /// the main thread, and a null item or a null action does nothing.
        /// </summary>
        public ICommand ExpanderClickCommand
        {
            get
            {
                return new AsyncRelayCommand<SectionItem>(async x =>
                {
                    await MainThread.InvokeOnMainThreadAsync(() => x?.SectionAction?.Execute(null));
                });
            }
        }
        /// <summary>
        /// Expects a non-null header, since x.Id is read directly. Headers that navigate clear
        /// operate and leave the expansion state alone. The Store and BillPay headers, and
        /// ShopOnline when additional options exist, keep operate true so that every other header
        /// collapses.
        /// </summary>
        public ICommand HeaderClickCommand
        {
            get
            {
                return new AsyncRelayCommand<ExpanderHeaderSection>(async x =>
                {
                    var operate = true;

                    switch (x.Id)
                    {
                        case HeaderSectionType.MyBenefits:
                            if (_benefit != null)
                            {
                                // Encodes from the raw fields saved in InitializeFromApi, so
                                // repeated taps always produce a single level of encoding.
                                _benefit.BenefitDescription = HttpUtility.UrlEncode(_benefitDescription);
                                _benefit.ExternalLink = HttpUtility.UrlEncode(_externalLink);

                                // _benefit is placed in the query through its ToString result,
                                // without further escaping here.
                                await Shell.Current.GoToAsync($"MyBenefitPage?SerializedContext={_benefit}");
                            }
                            operate = false;
                            break;
                        // Both discount-style headers share the Discounts Id, so for a debit Model
                        // this branch handles the card header and also the discounts header added
                        // when PromotionId is -1.
                        case HeaderSectionType.Discounts when Model is { IsDebit: true }:
                            if (AppData.Cards != null)
                            {
                                // If PhysicalCards is null, Count yields null, null > 1 is false,
                                // and control falls to the single-card branch.
                                if (AppData.PhysicalCards?.Count(t => t.IsVisa) > 1)
                                {
                                    await Shell.Current.Navigation.PushModalAsync(new CardSelectionPage(CardType.VISA));
                                }
                                else
                                {
                                    // Prefers the first Visa card and otherwise takes the first
                                    // physical card of any kind.
                                    var card = AppData.PhysicalCards?.FirstOrDefault(t => t.IsVisa) ?? AppData.PhysicalCards?.FirstOrDefault();
                                    if (card?.GetCardType() == "DUAL")
                                    {
                                        await Shell.Current.GoToAsync($"DualCardSelectionPage?Id={card.Id}");
                                    }
                                    else
                                    {
                                        // With no card at all the Id in the query is empty.
                                        await Shell.Current.GoToAsync($"CardDetailPageEnhanced?Id={card?.Id}");
                                    }
                                }
                            }
                            operate = false;
                            break;
                        // Reached only for a non-debit Model. Unlike MyBenefits, the serialized
                        // benefit is escaped with Uri.EscapeDataString before going into the
                        // query.
                        case HeaderSectionType.Discounts:
                            await Shell.Current.GoToAsync($"HSDiscounts?SerializedContext={Uri.EscapeDataString(_benefit.ToString())}");
                            operate = false;
                            break;
                        // Without additional options the ShopOnline header just stops here with no
                        // collapsing. With them, the pattern fails, no case matches, and operate
                        // stays true.
                        case HeaderSectionType.ShopOnline when _benefit is { HasAdditionalOptions: false }:
                            operate = false;
                            break;
                    }

                    // Keeps at most one section expanded: every header other than the tapped one
                    // is closed.
                    if (operate)
                    {
                        foreach (var section in Sections)
                        {
                            if (section.Id != x.Id)
                            {
                                section.IsExpanded = false;
                            }
                        }
                    }
                });
            }
        }

        /// <summary>
        /// A new command is built on each read. The base fetch is started through Execute and not
        /// awaited, then the internal fetch runs inside the busy wrapper with an empty completion
        /// callback.
        /// </summary>
        public override ICommand FetchCommand => new AsyncRelayCommand(async () =>
        {
            base.FetchCommand.Execute(null);
            await ExecuteTaskWithBusyAsync(FetchCommandInternalAsync(), () =>
            {
            });

        });

        private async Task FetchCommandInternalAsync()
        {
            // When not authenticated nothing is loaded and Sections keeps whatever it held before.
            if (!AppData.IsAuthenticated)
            {
                return;
            }

            // Made from the Hello resource, a space, the first name and an exclamation mark.
            DisplayName = AppResources.Hello + " " + AppData.FirstName + "!";
            // With first name "Ann" and last name "Lee" this gives "AL". A null or empty name adds
            // nothing.
            Initials = $"{AppData.FirstName?.Substring(0, Math.Min(1, AppData.FirstName.Length))}{AppData.LastName?.Substring(0, Math.Min(1, AppData.LastName.Length))}";


            // Order matters: SetupSections reads _benefit, so it must run after InitializeFromApi
            // has stored the response.
            await InitializeFromApi();
            SetupSections();
            Title = Model?.Title;
            await GetCartAsync();
        }

        /// <summary>
        /// Insert(0) calls stack in reverse, while Add calls append. With every flag set and a
        /// debit Model, the final order is ShopOnline, card, discounts, Store, BillPay, then
        /// MyBenefits.
        /// </summary>
        private void SetupSections()
        {
            var items = new List<ExpanderHeaderSection>();

            // With no benefit or no Model the list is replaced by an empty one, clearing any
            // headers from an earlier fetch.
            if (_benefit == null || Model == null)
            {
                Sections = Helpers.Helpers.ToObservable(items);
                return;
            }

            // A PromotionId of -1 adds a discounts header. Because it is inserted first, later
            // inserts push it down the list.
            if (_benefit.PromotionId == -1)
            {
                var discountHeaderExpanderHeaderSection = new ExpanderHeaderSection
                {
                    Id = HeaderSectionType.Discounts,
                    Caption = AppResources.Benefits_Landing_View_Discounts,
                    Icon = ImageSource.FromFile("money"),
                };

                items.Insert(0, discountHeaderExpanderHeaderSection);
            }

            if (Model.IsDebit)
            {
                var debitHeaderExpanderHeaderSection = new ExpanderHeaderSection
                {
                    Id = HeaderSectionType.Discounts,
                    Caption = AppResources.Benefits_Landing_View_Card,
                    Icon = ImageSource.FromFile("credit_card"),
                };

                items.Insert(0, debitHeaderExpanderHeaderSection);
            }

            // Shown when either online shopping or additional options are on. GetSections decides
            // which of the two items appear inside.
            if (_benefit.IsOnlineShoppingEnabled || _benefit.HasAdditionalOptions)
            {
                var shopOnlineExpanderHeaderSection = new ExpanderHeaderSection
                {
                    Id = HeaderSectionType.ShopOnline,
                    Caption = AppResources.Benefits_Landing_Shop_Online,
                    Icon = ImageSource.FromFile("laptop"),
                    Sections = GetSections(),
                };

                items.Insert(0, shopOnlineExpanderHeaderSection);
            }

            if (_benefit.IsInStoreShoppingEnabled)
            {
                ExpanderHeaderSection instoreHeaderExpanderHeaderSection = new ExpanderHeaderSection
                {
                    Id = HeaderSectionType.Store,
                    Caption = AppResources.Benefits_Landing_Shop_In_Store,
                    Icon = ImageSource.FromFile("house"),
                    Sections = new List<ExpanderSubSection>()
                    {
                        new()
                        {
                            Items = new List<SectionItem>
                            {
                                new()
                                {
                                    Label = AppResources.Benefits_Landing_Find_a_Store,
                                    ImageUrl = ImageSource.FromFile("location"),
                                    SectionAction = new AsyncRelayCommand(async () =>
                                    {
                                        // For a DUAL network type, compared case-insensitively,
                                        // the help popup is pushed before the store finder
                                        // navigation.
                                        if (string.Compare(Model.NetworkType, "DUAL", StringComparison.OrdinalIgnoreCase) == 0)
                                        {
                                            await PopupNavigationService.Instance.PushAsync(new DualCardShoppingPopup(AppResources.DualCard_VisaHelp));
                                        }
                                        await Shell.Current.GoToAsync($"{nameof(StoreFinderPage)}?PromotionId={Model.Id}");
                                    }),
                                },
                                new()
                                {
                                    Label = AppResources.Benefits_Landing_Product_Scanner,
                                    ImageUrl = ImageSource.FromFile("scanner"),
                                    SectionAction = new AsyncRelayCommand(async () =>
                                    {
                                        // With a screen reader on, the manual search page replaces
                                        // the camera scanner. A missing service or no screen
                                        // reader opens the scanner.
                                        var accessibilityService = BaseMauiProgram.Services?.GetService<IAccessibilityService>();

                                        ContentPage target;

                                        if (accessibilityService != null && accessibilityService.IsScreenReaderEnabled())
                                        {
                                            target = new ManualProductSearchPage(Model.Title);
                                        }
                                        else
                                        {
                                            target = new EvsaNixScannerPage { PromotionName = Model.Title };
                                        }

                                        // The page is wrapped in a NavigationPage and pushed
                                        // modally without animation.
                                        await Shell.Current.Navigation.PushModalAsync(new NavigationPage(target), false);
                                    })
                                },
                                new()
                                {
                                    Label = AppResources.Benefits_Landing_View_Card_And_Barcode,
                                    ImageUrl = ImageSource.FromFile("credit_card"),
                                    SectionAction = new AsyncRelayCommand(async () =>
                                    {
                                        // For a non-debit Model: several S3 cards open a selection
                                        // page, a single one opens its detail page, and with no S3
                                        // card a first card of product type DUAL or DEBIT opens
                                        // dual card selection. Any other case does nothing.
                                        if (!Model.IsDebit)
                                        {
                                            if (AppData.PhysicalCards != null && AppData.PhysicalCards.Count(t => t.IsS3Card) > 1)
                                            {
                                                await Shell.Current.Navigation.PushModalAsync(new CardSelectionPage(CardType.S3));
                                            }
                                            else
                                            {
                                                if (AppData.PhysicalCards != null)
                                                {
                                                    var card = AppData.PhysicalCards?.FirstOrDefault(t => t.IsS3Card);
                                                    if (card != null)
                                                    {
                                                        await Shell.Current.GoToAsync($"CardDetailPageEnhanced?Id={card?.Id}");
                                                    }
                                                    else if (AppData.PhysicalCards?.Any() == true)
                                                    {
                                                        if (AppData.PhysicalCards[0] is { CardProductType: "DUAL" } || AppData.PhysicalCards[0] is { CardProductType: "DEBIT" })
                                                        {
                                                            await Shell.Current.GoToAsync($"DualCardSelectionPage?Id={AppData.PhysicalCards[0].Id}");
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // For a debit Model the first physical card is shown,
                                            // and its Id is empty when there is none.
                                            if (AppData.Cards != null)
                                            {
                                                var card = AppData.PhysicalCards?.FirstOrDefault();
                                                await Shell.Current.GoToAsync($"CardDetailPageEnhanced?Id={card?.Id}");
                                            }
                                        }
                                    })
                                }
                            }
                        }
                    }
                };

                items.Add(instoreHeaderExpanderHeaderSection);
            }

            if (_benefit.IsBillPayEnabled)
            {
                items.Add(new ExpanderHeaderSection
                {
                    Id = HeaderSectionType.BillPay,
                    Caption = AppResources.Bill_Pay,
                    Icon = ImageSource.FromFile("billpay"),
                    Sections = new List<ExpanderSubSection>()
                    {
                         new()
                        {
                            Items = new List<SectionItem>
                            {
                                new()
                                {
                                    Label = AppResources.Pay_Utility_Bill,
                                    ImageUrl = ImageSource.FromFile("money"),
                                    SectionAction = new AsyncRelayCommand(async () =>
                                    {
                                        // The label joins the literal "PromotionId" and the id
                                        // with an underscore, so promotion 17 logs
                                        // "PromotionId_17".
                                        LogEvent(new AppTrackingEvent { Category = "Benefits", Action = "SectionAction", Event = AppResources.Pay_Utility_Bill, EventLabel = $"{"PromotionId"}_{_benefit.PromotionId}" });
                                        await Shell.Current.Navigation.PushAsync(new PayBillPage(_benefit.PromotionId, _benefit.HouseholdId));
                                    })
                                },
                                new()
                                {
                                    Label = AppResources.Payment_History,
                                    ImageUrl = ImageSource.FromFile("paymenthistoryicon"),
                                    SectionAction = new AsyncRelayCommand(async () =>
                                    {
                                        // Logs the same category, action, event and label as the
                                        // pay-bill item before opening payment history.
                                        LogEvent(new AppTrackingEvent { Category = "Benefits", Action = "SectionAction", Event = AppResources.Pay_Utility_Bill, EventLabel = $"{"PromotionId"}_{_benefit.PromotionId}" });
                                        await Shell.Current.Navigation.PushAsync(new PaymentHistoryPage());
                                    })
                                }
                            }
                        }
                    }
                });
            }

            // Added last on every successful setup, so the benefit details header always ends the
            // list.
            items.Add(new ExpanderHeaderSection
            {
                Id = HeaderSectionType.MyBenefits,
                Caption =  AppResources.Benefit_Details,
                Icon = ImageSource.FromFile("favorite"),
            });

            Sections = Helpers.Helpers.ToObservable(items);
        }

        /// <summary>
        /// Builds the one subsection under ShopOnline from two flags. Both flags on gives the
        /// product item followed by the additional-options item, and exactly one flag on gives only
        /// its matching item. Neither on gives an empty list, a case SetupSections never reaches
        /// because it calls this only when one flag is true.
        /// </summary>
        private List<ExpanderSubSection> GetSections()
        {
            var subsections = new List<ExpanderSubSection>();

            var productSection = new SectionItem
            {
                Label = Model?.Title,
                ImageUrl = Model?.Icon?.ToLower() == "<div></div>" ? "" : Model?.Icon,
                SectionAction = new AsyncRelayCommand(async () =>
                {
                    LogEvent(new AppTrackingEvent
                    {
                        Category = "Benefits",
                        Action = "SectionAction",
                        Event= "SectionAction",
                        EventLabel = $"{"PromotionId"}_{_benefit?.PromotionId}"
                    });
                    // The benefit's ToString result is escaped so it can travel as one query value
                    // to the product list.
                    var s = Uri.EscapeDataString(_benefit?.ToString());
                    await  Shell.Current.GoToAsync($"ProductListPage?SerializedContext={s}");
                })
            };

            var additionalSection = new SectionItem
            {
                Label = _benefit?.AdditionalOptionsButtonText,
                ImageUrl = _benefit?.AdditionalOptionsIconUrl,
                SectionAction = new AsyncRelayCommand(async () =>
                {
                    LogEvent(new AppTrackingEvent
                    {
                        Category = "Benefits",
                        Action = "SectionAction",
                        Event = _benefit?.AdditionalOptionsButtonText,
                        EventLabel = $"{"PromotionId"}_{_benefit?.PromotionId}"
                    });
                    // Passes the nullable PromotionId straight to the additional options page.
                    await Shell.Current.Navigation.PushAsync(new Views.ShopWithPartners.AdditionalOptions(_benefit?.PromotionId));
                })
            };

            if (_benefit is { IsOnlineShoppingEnabled: true, HasAdditionalOptions: true })
            {
                subsections.Add(new ExpanderSubSection
                {
                    Items = new List<SectionItem>
                    {
                        productSection,
                        additionalSection
                    }
                });

                return subsections;
            }

            if (_benefit is { IsOnlineShoppingEnabled: true, HasAdditionalOptions: false })
            {
                subsections.Add(new ExpanderSubSection
                {
                    Items = new List<SectionItem>
                    {
                        productSection
                    }
                });

                return subsections;
            }

            if (_benefit is { IsOnlineShoppingEnabled: false, HasAdditionalOptions: true })
            {
                subsections.Add(new ExpanderSubSection
                {
                    Items = new List<SectionItem>
                    {
                        additionalSection
                    }
                });

                return subsections;
            }

            return subsections;
        }

        /// <summary>
        /// Builds a search request from the promotion Id plus the device location and zip when
        /// available, then posts it. A null response shows an error and leaves all earlier state
        /// untouched.
        /// </summary>
        private async Task InitializeFromApi()
        {
            var request = new BenefitSearchModel { PromotionId = Model?.Id };
            var location = await LocationManager.GetCurrentLocationAsync();
            // Without a location the latitude and longitude stay at their defaults; a blank zip is
            // likewise left out.
            if (location != null)
            {
                request.Latitude = location.Latitude;
                request.Longitude = location.Longitude;
            }

            var zip = await LocationManager.GetCurrentZipCodeAsync();
            if (!string.IsNullOrWhiteSpace(zip))
            {
                request.Zip = zip;
            }
            
            var benefitDetails = await Api.PostAsync<MemberPromotionBenefit>(request, _s3BenefitsUrl);

            if (benefitDetails == null)
            {
                await ShowApiErrorAsync();
                return;
            }
            
            // Both the amount and _benefit are replaced only after a non-null response.
            BenefitAmount = benefitDetails.AvailableAmount;
            _benefit = benefitDetails;

            _benefitDescription = benefitDetails.BenefitDescription;
            _externalLink = benefitDetails.ExternalLink;

            BenefitRemainingMessage = Model != null
                ? Model.Type == "S" || Model.Type == "F"
                    ? AppResources.Remaining_Benefit
                    : AppResources.Available_Savings
                : string.Empty;

            // Set before the extra content lookups, so a failed lookup below still leaves the
            // loaded benefit shown.
            HasData = true;

            if (benefitDetails.HasAdditionalOptions)
            {
                // The icon URL is fetched under the "S3PROMO-" key with the button tag. A blank
                // result shows an error and returns before the button text is requested.
                benefitDetails.AdditionalOptionsIconUrl = await _contentService?.GetContent(PromoContentSiteKeyPrefix + Model.Id.ToString(), "ORDERGROCERYBUTTON");
                if (string.IsNullOrWhiteSpace(benefitDetails?.AdditionalOptionsIconUrl))
                {
                    await ShowApiErrorAsync();
                    return;
                }

                // A null button text shows an error but keeps the icon already stored on the
                // benefit.
                if (Model != null) benefitDetails.AdditionalOptionsButtonText = await _contentService.GetContent(PromoContentSiteKeyPrefix + Model.Id.ToString(), "ORDERGROCERYAPPTEXT");
                if(benefitDetails.AdditionalOptionsButtonText == null) await ShowApiErrorAsync();
            }
        }

        /// <summary>
        /// Assigns a new empty collection, which always raises a change notification because it is
        /// a different instance.
        /// </summary>
        public void ResetSections()
        {
            Sections = new ObservableCollection<ExpanderHeaderSection>();
        }
    }
}
