/*
 * Loads a content fragment for the current Model, wraps it in a full HTML page with a font face
 * and spacing styles, and exposes it as DataSource together with the model's title and banner
 * image. Model must be set before FetchCommand runs, because both the lookup and the analytics
 * label read its keys.
 */
using CommunityToolkit.Mvvm.Input;
using Pelralix.Mobile.CALVIREL.Standard.Models;
using Pelralix.Mobile.CALVIREL.Standard.Services;
using Pelralix.Mobile.CALVIREL.Standard.Services.Analytics;
using System.Windows.Input;

namespace Pelralix.Mobile.CALVIREL.Standard.ViewModels;

public class WebContentViewModel : BaseViewModel<WebContentModel>
{
    private string _bannerImageUrl;

    public string BannerImageUrl
    {
        get => _bannerImageUrl;
        set
        {
            if (string.Equals(_bannerImageUrl, value, StringComparison.Ordinal))
                return;

            _bannerImageUrl = value;
            OnPropertyChanged();
        }
    }

    public override ICommand FetchCommand => new AsyncRelayCommand(async () =>
    {
        base.FetchCommand.Execute(null);

        await ExecuteTaskWithBusyAsync(FetchCommandInternalAsync(), () =>
        {
            // Uses the same site-key fallback as the lookup, so the label and the request name the
            // same site.
            var trackEvent = new AppTrackingEvent
            {
                Category = AppResources.ViewCMSContent,
                Action = AppResources.ViewCMSContent,
                Event = AppResources.ViewCMSContent,
                EventLabel = $"{nameof(WebContentViewModel)}_{Model.SiteKey ?? AppData.LoginModel.ContentSiteKey ?? "S3HSOTC"}_{Model.ContentKey}"
            };
            LogEvent(trackEvent);
        });
    });

    private Microsoft.Maui.Controls.HtmlWebViewSource _dataSource;

    public Microsoft.Maui.Controls.HtmlWebViewSource DataSource
    {
        get => _dataSource;
        set
        {
            if (Equals(_dataSource, value))
                return;

            _dataSource = value;
            OnPropertyChanged();
        }
    }

    private async Task FetchCommandInternalAsync()
    {
        // A signed-out user leaves DataSource, Title and BannerImageUrl unchanged.
        if (!AppData.IsAuthenticated)
            return;

        // The site key falls back from the model to the login's content site key and then to a
        // fixed key; ContentKey is sent as text.
        var markup = await _contentService.GetContent(
            Model.SiteKey ?? AppData.LoginModel.ContentSiteKey ?? "S3HSOTC",
            Model.ContentKey.ToString());

        // A null markup means the fetch failed; the earlier DataSource, title and banner stay as
        // they were.
        if (markup == null)
        {
            await ShowApiErrorAsync();
            return;
        }

        // Declares the font face, applies it to the body and headings at 18px with no page margin,
        // and tightens the spacing of the content's section classes.
        var css = @"<style type='text/css'>@font-face { font-family: 'EnterpriseSans'; src: url('EnterpriseSans-Regular.otf'); }" +
            "body {font-family: 'EnterpriseSans'; margin: 0; padding: 0;font-size: 18px !important;}" +
            "h1 {font-family: 'EnterpriseSans';}" +
            ".s3-section-modal__col-50 { margin-top: 0px; margin-bottom: 0px; }" +
            ".s3-section-modal__col-50 > ul { margin-top: 0px; margin-bottom: 0px; }" +
            ".s3-section__row { margin-top: 15px; margin-bottom: 15px; }" +
            "</style>";

        // The viewport meta fits the page to the device width and turns off user zoom.
        var html = $@"<html><head><meta name=""viewport"" content=""width=device-width; initial-scale=1.0; shrink-to-fit=no; user-scalable=no; height=device-height;"">{css}</head><body>{markup}</body></html>";

        DataSource = new Microsoft.Maui.Controls.HtmlWebViewSource { Html = html };

        // Title and banner are taken from the model only after a successful fetch.
        Title = Model.Title;
        BannerImageUrl = Model.BannerImageUrl;
    }
}
