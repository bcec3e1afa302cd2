/*
 * Shows one benefit's details in a bottom sheet over this page and renders the benefit's product
 * HTML in that sheet's web view. The constructor hands the benefit to the view model found in
 * BindingContext. OnAppearing subscribes to view-model changes, starts a fetch and opens the
 * sheet. Busy changes toggle the loading indicator, and ProductData changes rebuild the web view's
 * HTML. Closing the sheet unsubscribes and navigates back one level.
 */
using System.ComponentModel;
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Maui.Views;
using Pelralix.Mobile.CALVIREL.Standard.Controls;
using Pelralix.Mobile.CALVIREL.Standard.Models.Benefits;
using Pelralix.Mobile.CALVIREL.Standard.Services;
using Pelralix.Mobile.CALVIREL.Standard.ThirdParty;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.Benefits;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Benefits
{
    public partial class BenefitDetailPage : BaseContentPage
    {
        /// <summary>
        /// Created anew by each ShowBottomSheet call; the content view is kept so ProductData
        /// changes can reach its AboutWebView.
        /// </summary>
        private BottomSheetEx _bottomSheet;
        private BenefitDetailContentView _bottomSheetContent;

        /// <summary>
        /// Null whenever BindingContext is not a BenefitDetailViewModel.
        /// </summary>
        private BenefitDetailViewModel CurrentViewModel { get => BindingContext as BenefitDetailViewModel; }

        public BenefitDetailPage(HsBenefit benefit)
        {
            InitializeComponent();

            CurrentViewModel.SetBenefit(benefit);
        }

        protected void OnAppearing(object sender, EventArgs e)
        {
            base.OnAppearing();

            CurrentViewModel.PropertyChanged += CurrentViewModel_PropertyChanged;
            CurrentViewModel.FetchCommand.Execute(null);

            ShowBottomSheet();
        }

        private async void ShowBottomSheet()
        {
            if (CurrentViewModel == null)
            {
                return;
            }

            _bottomSheetContent = new BenefitDetailContentView(CurrentViewModel);
            _bottomSheet = new BottomSheetEx
            {
                BindingContext = CurrentViewModel,
                BottomSheetContent = _bottomSheetContent,
                CornerRadius = 25,
                MaxHeight = 600,
                ShowDragHandle = true,
                AllowTapOutsideToDismiss = true,
                BackgroundColor = Colors.White
            };

            _bottomSheet.Opened += OnBottomSheetOpened;
            _bottomSheet.Closed += BottomSheetOnClosed;
            await _bottomSheet.ShowAsync();
        }

        /// <summary>
        /// Dismissing the sheet also leaves the page: ".." navigates one level up the Shell stack.
        /// </summary>
        private void BottomSheetOnClosed(object sender, PopupClosedEventArgs e)
        {
            if (CurrentViewModel != null)
                CurrentViewModel.PropertyChanged -= CurrentViewModel_PropertyChanged;
            Shell.Current.GoToAsync("..");
        }

        /// <summary>
        /// Subscribes and fetches again once the sheet is open, then logs the screen view.
        /// </summary>
        private void OnBottomSheetOpened(object sender, EventArgs e)
        {
            if (CurrentViewModel != null)
            {
                CurrentViewModel.PropertyChanged += CurrentViewModel_PropertyChanged;
                CurrentViewModel.FetchCommand.Execute(null);
            }
                
            LogScreenEvent();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            CurrentViewModel.PropertyChanged -= CurrentViewModel_PropertyChanged;
        }

        /// <summary>
        /// Ignores the passed arguments and uses fixed flags in this signature's order: no heading
        /// image, no back button, card and home shown, and the cart following Settings.ShowCart.
        /// </summary>
        protected override void ConfigureNavigation(INavigation navigation, bool showHeadingImage = false, bool showBack = false, bool showCard = false, bool showHome = false, bool showCart = false)
        {
            base.ConfigureNavigation(Navigation, false, false, true, true, Settings.ShowCart);
        }

        private void CurrentViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only IsBusy and ProductData trigger work here; other property changes fall through
            // both checks.
            if (e.PropertyName == nameof(BenefitDetailViewModel.IsBusy))
            {
                if (CurrentViewModel.IsBusy)
                {
                    ShowLoading();
                }

                if (!CurrentViewModel.IsBusy)
                {
                    HideLoading();
                }
            }

            if (e.PropertyName == nameof(BenefitDetailViewModel.ProductData))
            {
                string style =
            "<style type='text/css'>@font-face { font-family: 'EnterpriseSans'; src: url('EnterpriseSans-Regular.otf'); }" +
            "body {font-family: 'EnterpriseSans'; margin: 0; padding: 0;" +
            "font-size: 18px !important;}" +
            "h1 {font-family: 'EnterpriseSans';}" +
            ".s3-section-modal__col-50 { margin-top: 0px; margin-bottom: 0px; }" +
            ".s3-section-modal__col-50 > ul { margin-top: 0px; margin-bottom: 0px; }" +
            ".s3-section__row { margin-top: 15px; margin-bottom: 15px; }</style>";

                // Content that already has a body is only wrapped in html, so it gets no injected
                // style or viewport. For example, "<body>x</body>" becomes
                // "<html><body>x</body></html>", while "<p>x</p>" gets a head holding the viewport
                // meta and the style block. A null ProductData takes the second branch and yields
                // an empty body.
                var html = (CurrentViewModel?.ProductData?.Contains("<body>") ?? false)
                    ? string.Format("<html>{0}</html>", CurrentViewModel?.ProductData)
                    : string.Format("<html><head><meta name=\"viewport\" content=\"width=device-width; initial-scale=1.0; shrink-to-fit=no; user-scalable=no; height=device-height;\">{0}</head><body>{1}</body></html>", style, CurrentViewModel.ProductData);

                // Depends on ShowBottomSheet having already created _bottomSheetContent.
                _bottomSheetContent.AboutWebView.Source = new HtmlWebViewSource() { Html = html };
            }
        }

        /// <summary>
        /// Runs when the sheet opens, not when the page appears.
        /// </summary>
        protected override void LogScreenEvent()
        {
            base.LogScreenEvent();
        }
    }
}
