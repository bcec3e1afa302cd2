/*
 * Drives the landing screen after sign-in. FetchCommand fans out in a fixed order: it runs the
 * base fetch, broadcasts the legacy-experience preference, and loads promotions, cards and the
 * program message under the busy indicator. It then loads the cart and feature flags and asks for
 * an app review. Results go into bindable properties and into the shared AppData store, where
 * other screens read cards, feature flags, home address and the last message check. The remaining
 * commands navigate to benefit, card or checkout pages, or show HTML popups built from server
 * content.
 */
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.DependencyInjection;
using Pelralix.Mobile.CALVIREL.Standard.Models;
using Pelralix.Mobile.CALVIREL.Standard.Models.Order;
using Pelralix.Mobile.CALVIREL.Standard.Models.User;
using Pelralix.Mobile.CALVIREL.Standard.Services;
using Pelralix.Mobile.CALVIREL.Standard.Services.Analytics;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.AdditionalOptions;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.Benefits;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.Cards;
using Pelralix.Mobile.CALVIREL.Standard.Views;
using Pelralix.Mobile.CALVIREL.Standard.Views.Benefits;
using Pelralix.Mobile.CALVIREL.Standard.Views.Cards;
using Pelralix.Mobile.CALVIREL.Standard.Views.CheckoutInstructions;
using Pelralix.Mobile.CALVIREL.Standard.Views.Popups;
using Pelralix.Mobile.CALVIREL.Standard.Views.ShopWithPartners;
using System.Windows.Input;
using System.Xml;

namespace Pelralix.Mobile.CALVIREL.Standard.ViewModels;

/// <summary>
/// Every bindable setter here returns early when the value is unchanged, so PropertyChanged is
/// raised only on a real change.
/// </summary>
public class LandingViewModel : BaseViewModel<LandingModel>
{
    private string greetingMessage;
    private string benefitsMessage;
    private Card currentCard;
    private List<Card> cards;
    private List<ExpanderHeaderSection> sections;
    private List<PromotionItemViewModel> promotionItems;
    private string programMessage;
    private bool canCheckOutInstructions;
    /// <summary>
    /// Starts true so the partner promotion area is shown until a fetch with promotions recomputes
    /// it from the tiles it builds.
    /// </summary>
    private bool hasPartnerPromotions = true;


    public LandingViewModel()
    {
	}

    /// <summary>
    /// The quoted href form is only used to detect the link in announcement HTML. The bare path
    /// below is what gets replaced, so every occurrence of the path is prefixed, not just the one
    /// inside href.
    /// </summary>
    private readonly string _aboutBillPayHref = "href=\"/base/About\"";
    private readonly string _aboutBillPay = "/base/About";
    /// <summary>
    /// Defaults to 8 on all sides. FetchUserAlertsAsync switches it to a -48 left margin once a
    /// program message exists.
    /// </summary>
    private Thickness headerMargin = new Thickness(8);

    #region BindableVariables

    public string GreetingMessage
    {
        get
        {
            return this.greetingMessage;
        }
        set
        {
            // Ordinal comparison, so a value that differs only in letter case still counts as a
            // change and notifies.
            if (string.Equals(this.greetingMessage, value, StringComparison.Ordinal))
            {
                return;
            }
            this.greetingMessage = value;
            this.OnPropertyChanged(nameof(this.GreetingMessage));
        }
    }

    public string BenefitsMessage
    {
        get
        {
            return this.benefitsMessage;
        }
        set
        {
            if (string.Equals(this.benefitsMessage, value, StringComparison.Ordinal))
            {
                return;
            }
            this.benefitsMessage = value;
            this.OnPropertyChanged(nameof(this.BenefitsMessage));
        }
    }

    public Card CurrentCard
    {
        get
        {
            return this.currentCard;
        }
        set
        {
            if (Equals(this.currentCard, value))
            {
                return;
            }
            this.currentCard = value;
            this.OnPropertyChanged(nameof(this.CurrentCard));
        }
    }

    public List<Card> Cards
    {
        get
        {
            return this.cards;
        }
        set
        {
            // List<T> does not override Equals, so this is a reference check. Assigning the same
            // list after changing its contents raises nothing, which is why the fetch raises Cards
            // again explicitly at its end.
            if (Equals(this.cards, value))
            {
                return;
            }
            this.cards = value;
            this.OnPropertyChanged(nameof(this.Cards));
        }
    }

    public List<ExpanderHeaderSection> Sections
    {
        get
        {
            return this.sections;
        }
        set
        {
            if (Equals(this.sections, value))
            {
                return;
            }
            this.sections = value;
            // HasMultipleSections is computed from Sections and has no setter, so its notification
            // has to be raised here whenever Sections changes.
            this.OnPropertyChanged(nameof(this.HasMultipleSections));
            this.OnPropertyChanged(nameof(this.Sections));

        }
    }

    public List<PromotionItemViewModel> PromotionItems
    {
        get
        {
            return this.promotionItems;
        }
        set
        {
            if (Equals(this.promotionItems, value))
            {
                return;
            }
            this.promotionItems = value;
            this.OnPropertyChanged(nameof(this.PromotionItems));
        }
    }

    public string ProgramMessage
    {
        get
        {
            return this.programMessage;
        }
        set
        {
            if (string.Equals(this.programMessage, value, StringComparison.Ordinal))
            {
                return;
            }
            this.programMessage = value;
            this.OnPropertyChanged(nameof(this.ProgramMessage));
        }
    }

    /// <summary>
    /// A null Sections makes the lifted comparison null &gt; 1, which is false, so no sections
    /// means a single-section layout.
    /// </summary>
    public bool HasMultipleSections => Sections?.Count > 1;

    public Thickness HeaderMargin
    {
        get
        {
            return this.headerMargin;
        }
        set
        {
            // Thickness is a value type compared field by field, so a new instance with the same
            // four values is not a change.
            if (this.headerMargin == value)
            {
                return;
            }
            this.headerMargin = value;
            this.OnPropertyChanged(nameof(this.HeaderMargin));
        }
    }

    public bool CanShowCheckOutInstructions
    {
        get
        {
            return this.canCheckOutInstructions;
        }
        set
        {
            if (this.canCheckOutInstructions == value)
            {
                return;
            }
            this.canCheckOutInstructions = value;
            OnPropertyChanged(nameof(this.CanShowCheckOutInstructions));
        }
    }

    public bool HasPartnerPromotions
    {
        get
        {
            return this.hasPartnerPromotions;
        }
        set
        {
            if (this.hasPartnerPromotions == value)
            {
                return;
            }
            this.hasPartnerPromotions = value;
            this.OnPropertyChanged(nameof(HasPartnerPromotions));
        }
    }
    #endregion

    #region ICommands

    public override ICommand GoBackCommand
	{
		get
		{
			// Instead of navigating back, this toggles the shell flyout open or closed. Each read
			// of the property builds a new command.
			return new Command(async () =>
			{
				Shell.Current.FlyoutIsPresented = !Shell.Current.FlyoutIsPresented;
			});
		}
	}

	public override ICommand FetchCommand
	{
		get
		{
			return new AsyncRelayCommand(async () =>
			{
				// ICommand.Execute returns void, so nothing below waits on any asynchronous work
				// the base command starts.
				base.FetchCommand.Execute(null);

                // Sent as a string under the "PreferLegacyExperience" token. Only recipients
                // registered on that token with the string type receive it.
                WeakReferenceMessenger.Default.Send(this.PreferLegacyExperience.ToString(), "PreferLegacyExperience");

				// The empty onCompleted means nothing extra runs once the busy wrapper finishes.
				// The cart, flag and review steps run only after the whole internal fetch
				// completes.
				await this.ExecuteTaskWithBusyAsync(this.FetchCommandInternalAsync(), onCompleted: () => { });

				await this.GetCartAsync();

				await this.InitializeCardFlagsAsync();

				await AppReviewManager.RequestReviewAsync();
            });
		}
	}

    private async Task InitializeCardFlagsAsync()
    {
        // Resolved from the service provider on each call rather than held in a field.
        IApiManager _apiManager = ServiceProvider?.GetService<IApiManager>();

        AppData.FeatureFlags = await _apiManager?.GetFeatureFlagsAsync();
        // Missing flags, or flags without IvrCardActivation set, leave recard verification turned
        // off.
        AppData.IsRecardVerificationEnabled = AppData.FeatureFlags?.IvrCardActivation ?? false;
    }

    private async Task FetchCommandInternalAsync()
    {
        // When the user is not authenticated, nothing on the screen is refreshed.
        if (AppData.IsAuthenticated)
        {
            // Falls back to ENHANCEDC2 when no site key has been stored. Checkout instructions are
            // offered only for the S3HBPanera site.
            var enumValue = Preferences.Get("CurrentSiteKeyEnum", (int)SiteKeyEnum.ENHANCEDC2);
            this.CanShowCheckOutInstructions = enumValue == (int)SiteKeyEnum.S3HBPanera;

            var userName = await SecureSettings.GetUserNameAsync();

            var model = await this.GetMemberPromotions(userName);

            // A null model or a null promotion list leaves every property below, including cards
            // and sections, as it was.
            if (model?.Promotions != null)
            {
                this.SetModel(model);

                var promotionItems = new List<PromotionItemViewModel>();

                // Each flag the model sets adds one partner tile. Selecting a tile pushes the
                // instruction page for that option.
                if (Model?.HasRides == true)
                {
                    promotionItems.Add(new PromotionItemViewModel()
                    {
                        Text1 = AppResources.Uber_Rides_Promotional,
                        Text2 = AppResources.Get_started,
                        AdditionalOptionsEnumEnum = Models.AdditionalOptions.AdditionalOptionsEnum.UberRides,
                        Image = "uber_rides_promotional_logo.png",
                        ItemSelectedCommand = new AsyncRelayCommand(async () =>
                        {
                            await Shell.Current.Navigation.PushAsync(new AdditionalOptionsInstructionPage(Models.AdditionalOptions.AdditionalOptionsEnum.UberRides));
                        })
                    });
                }

                if (Model?.HasFoodDelivery == true)
                {
                    promotionItems.Add(new PromotionItemViewModel()
                    {
                        Text1 = AppResources.Uber_Eats_Promotional,
                        Text2 = AppResources.Get_started,
                        AdditionalOptionsEnumEnum = Models.AdditionalOptions.AdditionalOptionsEnum.UberEats,
                        Image = "uber_eats_promotional_logo.png",
                        ItemSelectedCommand = new AsyncRelayCommand(async () =>
                        {
                            await Shell.Current.Navigation.PushAsync(new AdditionalOptionsInstructionPage(Models.AdditionalOptions.AdditionalOptionsEnum.UberEats));
                        })
                    });
                }

                this.PromotionItems = promotionItems;

                // False when neither rides nor food delivery applies, which hides the partner
                // area.
                this.HasPartnerPromotions = this.PromotionItems.Any();

                this.GreetingMessage = $"{AppResources.Greeting_Prefix} {AppData.FirstName}.";
                 
				// The "C" format uses the current culture's currency, so 25 becomes "$25.00" under
				// en-US before being inserted into the resource message.
				this.BenefitsMessage = string.Format(AppResources.Benefits_Available_Message, model?.TotalBenefitAmount.ToString("C"));

                // Fetch cards
                var cards = await this._cardService?.GetCards();
                // Stored in AppData first so other screens see the same list, then read back into
                // the bindable property.
                Services.AppData.Cards = cards;

                this.Cards = Services.AppData.Cards;

                // The lambda contains no await, so each card's footer text is set synchronously
                // before the next statement runs. Visa cards get the view-card-number text; all
                // others get the generic footer.
                this.Cards?.ForEach(async t =>
                {
                    t.ActivationText = t.IsVisa ? AppResources.View_Card_number : AppResources.Landing_Card_Footer;
                });

                // The cart is shown when at least one promotion allows online shopping.
                Services.Settings.ShowCart = model?.Promotions?.Exists(p => p.OnlineShoppingEnabled) ?? false;

                this.CurrentCard = null;
                // The shell's replacement menu is enabled when any loaded card allows replacement,
                // and disabled when there are no cards.
                DependencyService.Resolve<AppShellViewModel>().IsCardReplacementAllowed = this.Cards?.Exists(t => t.IsCardReplaceAllowed) ?? false;

                // Fetch promotions, group them and assign to expander
                var promotions = model.Promotions;
                if (promotions.Count > 0)
                {
                    List<SectionItem> sectionItems = new List<SectionItem>();
                    var section = new ExpanderHeaderSection() { Caption = model.Heading, Sections = new List<ExpanderSubSection>(1) { new() { Items = sectionItems } } };

                    string previous = string.Empty;
                    // A category header is flagged only when the trimmed lower-case category
                    // differs from the item before it, so runs of the same category share one
                    // header. For example, "Food", "food ", "OTC", "Food" gives true, false, true,
                    // true. Because previous starts empty, a first item whose category trims to
                    // empty gets no header.
                    promotions.ForEach(p =>
                    {
                        bool shouldDisplay = false;

                        if (p.RewardCategory?.ToLower().Trim() != previous)
                        {
                            shouldDisplay = true;
                            previous = p.RewardCategory?.ToLower().Trim();
                        }
                        // An icon that is exactly an empty div, in any letter case, becomes an
                        // empty image URL.
                        sectionItems.Add(new SectionItem() { Label = p.Title, ImageUrl = p.Icon?.ToLower() == "<div></div>" ? "" : p.Icon, Promotion = p, ShowRewardCategory = shouldDisplay });
                    });

                    // With one promotion the section opens expanded and cannot be toggled. With
                    // more than one it starts collapsed and can be toggled.
                    section.IsExpanded = promotions.Count == 1;
                    section.IsEnabled = promotions.Count > 1;

                    // Only one section is ever built here, so HasMultipleSections stays false
                    // after this fetch.
                    this.Sections = new List<ExpanderHeaderSection>(1) { section };

                }
                else
                {
                    this.Sections = [];
                }

                // Sets ProgramMessage and possibly HeaderMargin from server content.
                await this.FetchUserAlertsAsync();

                // Raised again so bindings refresh even when the setters saw the same instances.
                // The "BindingContext" name is raised for listeners bound to that name.
                this.OnPropertyChanged(nameof(this.CurrentCard));
                this.OnPropertyChanged(nameof(this.Cards));
                this.OnPropertyChanged("BindingContext");
            }
        }
	}

    #endregion

    #region Bindable Commands

    /// <summary>
    /// Expander click command.
    /// </summary>
    public ICommand ExpanderClickCommand
	{
		get
		{
			return new AsyncRelayCommand<SectionItem>(async x =>
			{
				// The promotion's ToString text travels as an escaped query value. The benefits
				// view model receives it through its SerializedContext property.
				string serializedContext = System.Uri.EscapeDataString(x.Promotion?.ToString());
				await Shell.Current.GoToAsync($"{nameof(BenefitsLandingPage)}?{nameof(BenefitsLandingViewModel.SerializedContext)}={serializedContext}");
			});
		}
	}

	/// <summary>
	/// Card item click command.
	/// </summary>
	public ICommand CardClickCommand
	{
		get
		{
			return new AsyncRelayCommand<Card>(async x =>
			{
				// Logs the click with the card type as the label, then hands the card to a freshly
				// built barcode command without awaiting it.
				CurrentCard = x;

				LogEvent(new AppTrackingEvent { Category = nameof(LandingViewModel), Action = nameof(CardClickCommand), Event = nameof(CardClickCommand), EventLabel = this.CurrentCard?.TypeOfCard });
				this.ViewBarcodeCommand?.Execute(this.CurrentCard);
			});
		}
	}

	/// <summary>
	/// View card barcode command.
	/// </summary>
	public ICommand ViewBarcodeCommand
	{
		get
		{
			return new AsyncRelayCommand<Card>(async x =>
			{
				CurrentCard = x;

				LogEvent(new AppTrackingEvent { Category = nameof(LandingViewModel), Action = nameof(ViewBarcodeCommand), Event = nameof(ViewBarcodeCommand), EventLabel = this.CurrentCard?.TypeOfCard });

				try
				{
					// With more than one physical card, the selection modal opens no matter which
					// card was tapped. Otherwise DUAL cards go to the dual selection page and all
					// others go to the enhanced detail page, each by card id.
					if (AppData.PhysicalCardCount > 1)
					{
						await Shell.Current.Navigation.PushModalAsync(new CardSelectionPage(CardType.None));
					}
					else
					{
						if (CurrentCard?.CardProductType == "DUAL")
						{
							await Shell.Current.GoToAsync($"{nameof(DualCardSelectionPage)}" + $"?{nameof(DualCardSelectionViewModel.Id)}={CurrentCard.Id}");
						}
						else
						{
                            await Shell.Current.GoToAsync($"{nameof(CardDetailPageEnhanced)}" + $"?{nameof(CardDetailViewModelEnhanced.Id)}={CurrentCard?.Id}");
						}
					}
				}
				catch (Exception)
				{
					throw;
				}
				finally
				{
					// Clears the selection once navigation ends or fails, so the next tap always
					// starts with no current card.
					this.CurrentCard = null;
				}

			});
		}
	}
    #endregion

    #region Internal Methods
    /// <summary>
    /// Runs its request only while no home zip code is stored. A null response shows the API error
    /// and stops. Any exception is logged and swallowed.
    /// </summary>
    internal async Task GetHomeAddressAsync()
    {
        // set home address and zip code only if not already set. This should only be done once.

        if (string.IsNullOrWhiteSpace(AppData.HomeZipCode))
        {
            try
            {
                string url = AppSettingsManager.Settings?.BaseUrl + "users/member";

                AddressVerificationModel? responseModel = await Api.GetSingleAsync<AddressVerificationModel?>(url);

                if (responseModel == null)
                {
                    await ShowApiErrorAsync();
                    return;
                }

                if (!string.IsNullOrWhiteSpace(responseModel.AddressOne) && !string.IsNullOrWhiteSpace(responseModel.City) && !string.IsNullOrWhiteSpace(responseModel.State))
                {
                    // Set only when street, city and state are all present, for example "1 Main St
                    // Springfield IL USA". The zip is stored independently of the address.
                    AppData.HomeAddress = $"{responseModel.AddressOne} {responseModel.City} {responseModel.State} USA";
                }

                if (!string.IsNullOrWhiteSpace(responseModel.Zip))
                {
                    AppData.HomeZipCode = responseModel.Zip;
                }
            }
            catch (Exception ex)
            {
				LogError(ex);
				// swallow exception for now, since we are just trying to get the home address for certain location services
				// this will not prevent the app from working
			}
        }
    }

    public async Task CheckForAndDisplayMemberMessageAsync()
    {
        try
        {
            // BaseUrl may be null, and concatenation then yields just the relative path.
            string url = AppSettingsManager.Settings?.BaseUrl + $"users/checkannouncements";

            var response = await Api?.GetSingleAsync<HasAnnouncementResponse>(url);

            if (response == null)
            {
                await ShowApiErrorAsync();
                return;
            }


            // Records the check time once the server has answered, whether or not an announcement
            // exists.
            AppData.LastMessageCheck = DateTime.Now;

            if (response.IsValid && response.HasAnnouncement)
            {
                try
                {
                    var html = new XmlDocument();
                    // Content that parses as XML with a single root element named img that has a
                    // src attribute is shown as an image popup. The method then returns after the
                    // popup completes.
                    html.LoadXml(response.Content);

                    if (html.ChildNodes.Count == 1)
                    {
                        var firstNode = html.ChildNodes[0]?.Name == "img";

                        if (firstNode)
                        {
                            var source = html.ChildNodes[0]?.Attributes?["src"];

                            if (source is not null)
                            {
                                ImageSource imageSource = new UriImageSource
                                {
                                    Uri = new Uri(source.Value),
                                };

                                var messagePopup = new MemberMessagePopup(imageSource);
                                await Services.PopupNavigationService.Instance.PushAsync(messagePopup);

                                if (messagePopup.CompletedTask != null)
                                {
                                    await messagePopup.CompletedTask;
                                }

                                return;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Not an image check for divs next

                    LogError(ex);
                }

                // Not an image so turn it into a string
                var result = response?.Content?.ToLower() == "<div></div>"
                ? string.Empty
                : response?.Content;

                // Every occurrence of the about path is prefixed with the content base URL, so the
                // link resolves outside the app's base site.
                if (result?.Contains(this._aboutBillPayHref) == true)
                {
                    // Point the about link to the content base url

                    result = result?.Replace(this._aboutBillPay, AppSettingsManager.Settings?.BaseContentUrl + this._aboutBillPay);
                }

                // Set final result to the string
                string value = string.IsNullOrWhiteSpace(result) ? string.Empty : string.Format("<html><head><meta name=\"viewport\" content=\"width=device-width; initial-scale=1.0; shrink-to-fit=no; user-scalable=no; height=device-height;\">{0}</head>" + "<body>{1}</body></html>", "<style type='text/css'>@font-face { font-family: 'EnterpriseSans'; src: url('EnterpriseSans-Regular.otf'); }body {font-family: 'EnterpriseSans'; margin: 0; padding: 0;font-size: 18px !important;}h1 {font-family: 'EnterpriseSans';}.s3-section-modal__col-50 { margin-top: 0px; margin-bottom: 0px; }.s3-section-modal__col-50 > ul { margin-top: 0px; margin-bottom: 0px; }.s3-section__row { margin-top: 15px; margin-bottom: 15px; }</style>", result);

                {
                // The HTML popup is pushed with whatever value was built above, and the method
                // waits until the popup reports completion.
                var messagePopup = new MemberMessagePopup(value);
                await Services.PopupNavigationService.Instance.PushAsync(messagePopup);

                if (messagePopup.CompletedTask != null)
                {
                    await messagePopup.CompletedTask;
                }
                }
            }
        }
        catch (Exception ex)
        {
			LogError(ex);
		}


    }
    #endregion

    #region Program message logic

    public ICommand ShowProgramMessageCommand
    {
        get
        {
            return new AsyncRelayCommand(async () =>
            {
                // Shows the popup only when a program message has been loaded.
                if (!string.IsNullOrWhiteSpace(ProgramMessage))
                {
                    await Services.PopupNavigationService.Instance.PushAsync(new MemberMessagePopup(ProgramMessage));
                }
            });
        }
    }

    private async Task FetchUserAlertsAsync()
    {
        // Uses the login's content site key, or "S3HSOTC" when none is set, and asks for the
        // ENHANCEDPROGMSG entry.
        string? pretext = await _contentService?.GetContent(site: AppData.LoginModel?.ContentSiteKey ?? "S3HSOTC", name: ContentKey.ENHANCEDPROGMSG.ToString())!;

        // A null response leaves both ProgramMessage and HeaderMargin unchanged.
        if (pretext is null)
        {
            return;
        }

        pretext = pretext?.ToLower() == "<div></div>"
        ? string.Empty
        : pretext;

        // Same wrapper as for announcements. An empty div or blank content clears the message to
        // an empty string.
        this.ProgramMessage = string.IsNullOrWhiteSpace(pretext) ? string.Empty : string.Format("<html><head><meta name=\"viewport\" content=\"width=device-width; initial-scale=1.0; shrink-to-fit=no; user-scalable=no; height=device-height;\">{0}</head>" + "<body>{1}</body></html>", "<style type='text/css'>@font-face { font-family: 'EnterpriseSans'; src: url('EnterpriseSans-Regular.otf'); }body {font-family: 'EnterpriseSans'; margin: 0; padding: 0;font-size: 18px !important;}h1 {font-family: 'EnterpriseSans';}.s3-section-modal__col-50 { margin-top: 0px; margin-bottom: 0px; }.s3-section-modal__col-50 > ul { margin-top: 0px; margin-bottom: 0px; }.s3-section__row { margin-top: 15px; margin-bottom: 15px; }</style>", pretext);

        if (!string.IsNullOrWhiteSpace(this.ProgramMessage))
        {
            // Pulls the header 48 units left when a message exists. Nothing in this class resets
            // the margin to 8 if a later fetch clears the message.
            this.HeaderMargin = new Thickness(-48, 8, 8, 8); ;
        }

    }
    #endregion

    #region Check Out Instructions
    /// <summary>
    /// Builds a new command on each read, and it navigates to the checkout instructions route.
    /// </summary>
    public ICommand ShowCheckOutInstructions
    {
        get
        {
            return new AsyncRelayCommand(async () =>
            {
                await ShowCheckOutInstructionsInternalAsync();
            });
        }
    }

    private async static Task ShowCheckOutInstructionsInternalAsync()
    {
        try
        {
            await Shell.Current.GoToAsync(nameof(CheckoutInstructionsPage));
        }
        catch (Exception ex)
        {
            // Writes the error to the console and rethrows it, so the calling command still sees
            // the failure.
            Console.WriteLine(ex);
            throw;
        }
    }
    #endregion
}
