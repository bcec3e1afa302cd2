/*
 * Code-behind for a product details page: it stores a product and promotion id, asks the view
 * model to fetch that product each time the page appears, and reacts to the view model's property
 * changes while visible. An IsBusy change shows or hides the loading indicator, and a Model change
 * renders the product description as HTML into AboutView. The handler is attached before the fetch
 * runs and detached on disappearing, so appear/disappear pairs stay balanced. Both buttons send
 * the same create command, differing only in the flag passed.
 */
using Pelralix.Mobile.CALVIREL.Standard.Controls;
using Pelralix.Mobile.CALVIREL.Standard.Models;
using Pelralix.Mobile.CALVIREL.Standard.Resources;
using Pelralix.Mobile.CALVIREL.Standard.Services;
using Pelralix.Mobile.CALVIREL.Standard.Utilities;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.Order;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Order
{
    [Microsoft.Maui.Controls.Xaml.XamlFilePath("Views/Order/ProductDetailsPage.xaml")]
    public partial class ProductDetailsPage : BaseContentPage
    {
        /// <summary>
        /// Injected into the head only when this page builds the HTML wrapper; the !important font
        /// size overrides sizes set inside the description markup.
        /// </summary>
        private const string HtmlBodyCss = "<style type='text/css'>@font-face { font-family: 'EnterpriseSans'; src: url('EnterpriseSans-Regular.otf'); }body {font-family: 'EnterpriseSans'; margin: 0; padding: 0;font-size: 18px !important;}h1 {font-family: 'EnterpriseSans';}.s3-section-modal__col-50 { margin-top: 0px; margin-bottom: 0px; }.s3-section-modal__col-50 > ul { margin-top: 0px; margin-bottom: 0px; }.s3-section__row { margin-top: 15px; margin-bottom: 15px; }</style>";

        /// <summary>
        /// Readonly only as a reference; its ids are filled in after construction by the
        /// two-argument constructor and then passed to FetchCommand.
        /// </summary>
        private readonly ProductItemArgs _productItem;

        /// <summary>
        /// Chains to this() first so InitializeComponent runs and _productItem exists before its
        /// ids are set; otherwise these assignments would hit a null reference.
        /// </summary>
        public ProductDetailsPage(long productId, long promotionId) : this()
        {
            _productItem.PromotionId = promotionId;
            _productItem.ProductId = productId;
        }

        public ProductDetailsPage()
        {
            InitializeComponent();
            _productItem = new ProductItemArgs();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // Subscribed before the fetch so the IsBusy and Model changes it raises reach the
            // handler; each subscription is matched by the removal in OnDisappearing.
            CurrentViewModel.PropertyChanged += CurrentViewModel_PropertyChanged;

            //Fire fetch... but wait for appearance.
            CurrentViewModel?.FetchCommand?.Execute(_productItem);
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            CurrentViewModel.PropertyChanged -= CurrentViewModel_PropertyChanged;
        }

        /// <summary>
        /// The caller's navigation, showCard, showHome and showCart values are ignored and
        /// replaced; only showHeadingImage and showBack pass through.
        /// </summary>
        protected override void ConfigureNavigation(Microsoft.Maui.Controls.INavigation navigation, bool showHeadingImage = false, bool showBack = false, bool showCard = false, bool showHome = false, bool showCart = false)
        {
            showCard = true;
            showHome = true;
            showCart = Settings.ShowCart;
            navigation = Navigation;

            base.ConfigureNavigation(navigation, showHeadingImage, showBack, showCard, showHome, showCart);
        }

        private void CurrentViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Handled apart from the switch below, so the loader always mirrors the busy flag
            // whatever else changed.
            if (e.PropertyName == nameof(CurrentViewModel.IsBusy))
            {
                if (CurrentViewModel.IsBusy)
                {
                    ShowLoading();
                }
                else
                {
                    HideLoading();
                }
            }
            switch (e.PropertyName)
            {
                case nameof(CurrentViewModel.Model):
                    if (CurrentViewModel.Model != null)
                    {
                        // An empty or whitespace description still renders the styled page, with
                        // AppResources.NA as its body.
                        if (string.IsNullOrWhiteSpace(CurrentViewModel?.Model?.Description))
                        {
                            AboutView.Source = new HtmlWebViewSource
                            {
                                Html = $"<html>" +
                                            $"<head>" +
                                                $"<meta name=\"viewport\" content=\"width=device-width; initial-scale=1.0; shrink-to-fit=no; user-scalable=no; height=device-height;\">" +
                                                $"{HtmlBodyCss}" +
                                            $"</head>" +
                                            $"<body>" +
                                                $"{AppResources.NA}" +
                                            $"</body>" +
                                        $"</html>"
                            };
                        }
                        else
                        {
                            // A description containing a literal "<body>" (ordinal, case-sensitive
                            // match) is treated as carrying its own body and only gets html tags,
                            // with no viewport or CSS; e.g. "<p>Red</p>" gets the full template,
                            // while "<body><p>Red</p></body>" becomes
                            // "<html><body><p>Red</p></body></html>".
                            var descriptionHTML = CurrentViewModel?.Model?.Description?.Contains("<body>") == true ?
                                $"<html>" +
                                $"{CurrentViewModel.Model.Description}" +
                                $"</html>" : $"<html>" +
                                            $"<head>" +
                                                $"<meta name=\"viewport\" content=\"width=device-width; initial-scale=1.0; shrink-to-fit=no; user-scalable=no; height=device-height;\">" +
                                                $"{HtmlBodyCss}" +
                                            $"</head>" +
                                            $"<body>" +
                                                $"{CurrentViewModel?.Model?.Description}" +
                                            $"</body>" +
                                        $"</html>";

                            AboutView.Source = new HtmlWebViewSource
                            {
                                Html = descriptionHTML
                            };
                        }
                    }
                    break;
                default:
                    break;
            }
        }
        private void AddToCart_Clicked(object sender, System.EventArgs e)
        {
            // true here and false in SaveForLater_Clicked are the only difference between the two
            // actions; the command decides what the flag means.
            CurrentViewModel?.CreateCommand?.Execute(true);
        }

        private void SaveForLater_Clicked(object sender, System.EventArgs e)
        {
            CurrentViewModel?.CreateCommand?.Execute(false);
        }

        protected override void LogScreenEvent()
        {
            base.LogScreenEvent();
        }
    }
}
