/*
 * Hosts a web view that loads a URL given at construction whenever the page appears. On each
 * navigation event it swaps the native Android client for an ExtendedWebViewClient created with
 * the page.
 */
using Pelralix.Mobile.CALVIREL.Droid.Handlers;
using Pelralix.Mobile.CALVIREL.Standard.Controls;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.WebWrapper;

public partial class Calvirel2MatchRedirectPage : BaseContentPageNoScrollView
{
    private readonly string _initialUrl;
    private readonly ExtendedWebViewClient _extendedWebViewClient;

    public Calvirel2MatchRedirectPage()
    {
        InitializeComponent();

        _extendedWebViewClient = new ExtendedWebViewClient(ModalWebView);
        ModalWebView.Navigating += AuthWebViewOnNavigating;
    }

    public Calvirel2MatchRedirectPage(string initialUrl): this()
    {
        // With the parameterless constructor this stays null, and the web view gets a source with
        // a null URL.
        _initialUrl = initialUrl;
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();

        ModalWebView.Source = new UrlWebViewSource
        {
            Url = _initialUrl
        };
    }

    private async void AuthWebViewOnNavigating(object sender, WebNavigatingEventArgs e)
    {
        if (_extendedWebViewClient != null)
        {
            // Handler is null until the platform view exists, so the client is only attached once
            // the native WebView is available. It is set again on every navigation.
            var nativeWebView = ModalWebView.Handler?.PlatformView as Android.Webkit.WebView;
            nativeWebView?.SetWebViewClient(_extendedWebViewClient);
        }
    }

    /// <summary>
    /// The empty override means the base page's navigation setup never runs for this page.
    /// </summary>
    protected override void ConfigureNavigation(
        INavigation navigation,
        bool showHeadingImage = false,
        bool showBack = false,
        bool showCard = false,
        bool showHome = false,
        bool showCart = false)
    {
    }
}
