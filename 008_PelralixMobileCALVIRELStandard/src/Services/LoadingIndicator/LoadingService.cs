/*
 * Shows and hides the shared UserDialogs loading overlay, awaiting each call on the UI thread.
 * Exceptions from either call are caught and dropped, so the returned task completes without
 * error, and a null dialog instance does nothing.
 */
using Controls.UserDialogs.Maui;
using System;
using System.Threading.Tasks;
using Pelralix.Mobile.CALVIREL.Standard.Logging;

namespace Pelralix.Mobile.CALVIREL.Standard.Services.LoadingIndicator;

public class LoadingService : ILoadingService
{
    public async Task ShowLoadingAsync()
    {
        try
        {
            await MainThread.InvokeOnMainThreadAsync(() => 
            {
                UserDialogs.Instance?.ShowLoading();
            });
        }
        catch (Exception)
        {
            
        }
    }

    public async Task HideLoadingAsync()
    {
        try
        {
            await MainThread.InvokeOnMainThreadAsync(() => 
            {
                UserDialogs.Instance?.HideHud();
            });
        }
        catch (Exception)
        {
            
        }
    }
}
