/*
 * Base for Mopups popup pages that resolves the loading service on each call to show or hide the
 * indicator, and replaces the default background-tap handling.
 */
using Mopups.Pages;
using Mopups.Services;
using Pelralix.Mobile.CALVIREL.Standard.Services.LoadingIndicator;

namespace Pelralix.Mobile.CALVIREL.Standard.Views;

[global::Microsoft.Maui.Controls.Internals.Preserve(AllMembers = true)]
public class BasePopupPage : PopupPage
{
    #region Methods
    protected void ShowLoading()
    {
        var loadingService = BaseMauiProgram.Services?.GetService<ILoadingService>();
        loadingService?.ShowLoadingAsync();
    }

    protected void HideLoading()
    {
        var loadingService = BaseMauiProgram.Services?.GetService<ILoadingService>();
        loadingService?.HideLoadingAsync();
    }
    #endregion

    #region Overrides
    /// <summary>
    /// Overridden without calling base, so the default background-tap handling is skipped.
    /// </summary>
    protected override bool OnBackgroundClicked()
        => false;
    #endregion
}
