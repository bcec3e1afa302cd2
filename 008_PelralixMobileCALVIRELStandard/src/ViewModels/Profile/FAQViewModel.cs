/*
 * Shows the FAQ page. When the user is authenticated, fetching loads the FAQ content for the app's
 * content site and wraps it in a full HTML document with a viewport tag and embedded styles. The
 * result is published through DataSource for a web view to render.
 */
using ContentKeyType = Pelralix.Mobile.CALVIREL.Standard.Models.ContentKey;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Pelralix.Mobile.CALVIREL.Standard.Models;
using Pelralix.Mobile.CALVIREL.Standard.Services;

namespace Pelralix.Mobile.CALVIREL.Standard.ViewModels.Profile;

public class FAQViewModel : BaseViewModel<BaseModel>
{
    /// <summary>
    /// Embedded CSS that loads the bundled font and sets the body text size and section margins for
    /// the injected FAQ markup.
    /// </summary>
    private const string FaqStyle =
        "<style type='text/css'>@font-face { font-family: 'EnterpriseSans'; src: url('EnterpriseSans-Regular.otf'); }body {font-family: 'EnterpriseSans'; margin: 0; padding: 0;font-size: 18px !important;}h1 {font-family: 'EnterpriseSans';}.s3-section-modal__col-50 { margin-top: 0px; margin-bottom: 0px; }.s3-section-modal__col-50 > ul { margin-top: 0px; margin-bottom: 0px; }.s3-section__row { margin-top: 15px; margin-bottom: 15px; }</style>";

    private HtmlWebViewSource? _dataSource;

    public override ICommand FetchCommand => new AsyncRelayCommand(async () =>
    {
        base.FetchCommand.Execute(default);
        // Runs the base fetch first, then the FAQ load under the busy indicator.
        await ExecuteTaskWithBusyAsync(FetchCommandInternalAsync(), () => { });
    });

    public HtmlWebViewSource? DataSource
    {
        get => _dataSource;
        set
        {
            if (Equals(_dataSource, value)) return;
            _dataSource = value;
            OnPropertyChanged();
        }
    }

    private async Task FetchCommandInternalAsync()
    {
        // Unauthenticated users trigger no request, and DataSource keeps its previous value.
        if (!AppData.IsAuthenticated)
        {
            return;
        }
        
        // Content is looked up by site key and the FAQ content key. A null result shows the API
        // error and leaves DataSource unchanged.
        var source = await _contentService.GetContent(AppData.ContentSiteKey.ToString() ?? "S3HSOTC", ContentKeyType.HS2FAQ481.ToString());
        if (source == null)
        {
            await ShowApiErrorAsync();
            return;
        }

        string? modifiedHtml =
            $"<html><head><meta name=\"viewport\" content=\"width=device-width; initial-scale=1.0; shrink-to-fit=no; user-scalable=no; height=device-height;\">{FaqStyle}</head>" +
            $"<body>{source}</body></html>";
        
        DataSource = new HtmlWebViewSource
        {
            Html = modifiedHtml
        };
    }

    public FAQViewModel() : base()
    {
    }
}
