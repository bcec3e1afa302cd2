/*
 * Records the user's answer to the analytics consent popup. Each command passes the choice to the
 * analytics service when one was resolved, stores it in settings, sets the prompt flag to false
 * and closes the popup. Only the enable path logs a tracking event.
 */
using System.Threading.Tasks;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.DependencyInjection;
using Pelralix.Mobile.CALVIREL.Standard.Models;
using Pelralix.Mobile.CALVIREL.Standard.Services;
using Pelralix.Mobile.CALVIREL.Standard.Services.Analytics;

namespace Pelralix.Mobile.CALVIREL.Standard.ViewModels
{
    public class AnalyticsConsentViewModel : BaseViewModel<BaseModel>
    {
        public AnalyticsConsentViewModel()
        {
            // Resolved once at construction. ServiceProvider or the service itself may be null, so
            // each use below goes through ?. and the settings are still written without it.
            _analyticsService = ServiceProvider?.GetService<IAnalyticsService>();
        }

        public ICommand EnableCommand => new AsyncRelayCommand(async () => await EnableCommandInternalAsync());

        private async Task EnableCommandInternalAsync()
        {
            _analyticsService?.UpdateUserConsentForAnalytics(true);
            Settings.DataTrackingEnabled = true;
            // Set to false on both paths, whichever answer is given.
            Settings.ShowDataTrackingPrompt = false;

            // The status passed is the setting just stored as true. The skip path logs no event.
            LogEventWithStatus(new AppTrackingEvent
            {
                Category = AppResources.Allow_Data_Tracking,
                Action = "DataTrackingEnabled",
                Event = "DataTrackingEnabled",
                EventLabel = AppResources.Allow_Data_Tracking
            }, Settings.DataTrackingEnabled);
            await PopupNavigationService.Instance.PopAsync();
        }

        public ICommand SkipForNowCommand => new AsyncRelayCommand(async () => await SkipForNowCommandInternalAsync());

        private async Task SkipForNowCommandInternalAsync()
        {
            _analyticsService?.UpdateUserConsentForAnalytics(false);
            Settings.DataTrackingEnabled = false;
            Settings.ShowDataTrackingPrompt = false;
            // The popup is popped only after both settings have been written.
            await PopupNavigationService.Instance.PopAsync();
        }
    }
}
