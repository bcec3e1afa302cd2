/*
 * Lists bonus offers and lets the user clip one through the API. SetBenefits replaces the bound
 * collection with a copy of the supplied offers. ClipCommand runs the clip request under the busy
 * helper. On success it marks the offer clipped and broadcasts it under the IsClipped token; when
 * the server returns a message it shows that message and drops the offer from the list. After
 * either outcome it logs an analytics event with the request result.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Pelralix.Mobile.CALVIREL.Standard.Models;
using Pelralix.Mobile.CALVIREL.Standard.Models.Benefits;
using Pelralix.Mobile.CALVIREL.Standard.Services;

namespace Pelralix.Mobile.CALVIREL.Standard.ViewModels.Benefits
{
    public class SyndicatedOffersViewModel : BaseViewModel<HsBenefit>
    {
        public SyndicatedOffersViewModel()
        {
            Title = AppResources.Bonus_Offers;
        }

        /// <summary>
        /// A null sequence leaves the current list untouched; otherwise a new collection is built
        /// from it, so later changes to the source are not reflected.
        /// </summary>
        public void SetBenefits(IEnumerable<HsBenefit> benefits)
        {
            if (benefits != null)
            {
                Benefits = new ObservableCollection<HsBenefit>(benefits);
            }
        }

        #region Private Fields

        private ObservableCollection<HsBenefit> _benefits;

        #endregion

        #region Public Properties

        public ObservableCollection<HsBenefit> Benefits
        {
            get => _benefits;
            set
            {
                if (Equals(_benefits, value))
                    return;

                _benefits = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// ClipCommandInternalAsync(x) is called while the argument is built, so it starts running
        /// before ExecuteTaskWithBusyAsync receives its task.
        /// </summary>
        public ICommand ClipCommand => new AsyncRelayCommand<HsBenefit>(async x =>
                                                                        {
                                                                            await ExecuteTaskWithBusyAsync(
                                                                                ClipCommandInternalAsync(x),
                                                                                () => { });
                                                                        });

        #endregion

        #region Private Methods

        /// <summary>
        /// The benefit must be non-null. Offers that are already clipped and a null API result both
        /// return early without logging analytics.
        /// </summary>
        private async Task ClipCommandInternalAsync(HsBenefit benefit)
        {
            if (benefit.IsClipped)
            {
                IsBusy = false; // kills the busy indicator, otherwise it would get stuck
                await ShowAlertAsync(AppResources.SyndicatedOffers_AlreadyClipped,
                                     AppResources.Information_Dialog_Title);
                return;
            }

            // A missing settings object gives an empty prefix and leaves a relative path; the
            // three query values come straight from the benefit.
            string url =
                $"{AppSettingsManager.Settings?.BaseUrl}benefit/clip-syndicated-offer?promotionId={benefit.PromotionId}&refId={benefit.SyndicatorRefId}&offerId={benefit.SyndicatedOfferId}";
            BaseModel result = await Api.GetSingleAsync<BaseModel>(url);

            if (result == null)
            {
                await ShowApiErrorAsync();
                return;
            }
            else if (string.IsNullOrWhiteSpace(result.Message))
            {
                // no message means it was clipped successfully - update the underlying model and notify listeners
                benefit.IsClipped = true;

                // Recipients registered for HsBenefit messages with the IsClipped token receive
                // the same instance that was just updated.
                WeakReferenceMessenger.Default.Send(benefit, "IsClipped");
            }
            else
            {
                // there was a message, show in alert
                await ShowAlertAsync(result.Message, AppResources.Error);

                // hide clipped offers and refresh screen
                int benefitIdidx = -1;
                // Only the first entry with the same BenefitId is removed; if none matches, the
                // list is unchanged.
                if (Benefits is not null)
                {
                    for (int i = 0; i < Benefits.Count; i++)
                    {
                        if (Benefits[i].BenefitId == benefit.BenefitId)
                        {
                            benefitIdidx = i;
                            break;
                        }
                    }
                }
                if (benefitIdidx != -1)
                {
                    Benefits?.RemoveAt(benefitIdidx);
                }

            }

            var evt = new Services.Analytics.AppTrackingEvent
                   {
                       Category = AppResources.HSOfferList + "_" + AppResources.Save_More, Action = nameof(ClipCommand),
                       Event = nameof(ClipCommand)
                   };
            // Example: PromotionId 12, SyndicatorRefId 34 and SyndicatedOfferId 56 give the label
            // 12_34_56.
            evt.EventLabel = $"{benefit.PromotionId}_{benefit.SyndicatorRefId}_{benefit.SyndicatedOfferId}";
            // The result is non-null here because the null case returned above; its IsValid value
            // is passed as the event's status.
            LogEventWithStatus(evt, result.IsValid);
        }

        #endregion
    }
}
