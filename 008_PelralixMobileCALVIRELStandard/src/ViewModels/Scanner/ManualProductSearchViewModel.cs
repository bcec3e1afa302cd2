/*
 * Lets the user type a product code by hand and looks up the member's benefits for it. The code is
 * a ValidatedProperty that carries a UPC rule added in the constructor. NextCommand validates it
 * and raises the error flag on failure. Otherwise it posts the code with the stored member id,
 * copies the status computed from the returned benefits into the inherited result properties, and
 * opens ScannerResultPopup over this view model. A tracking event labelled with the entered code
 * is passed as the second argument to ExecuteTaskWithBusyAsync.
 */
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Pelralix.Mobile.CALVIREL.Standard.Helpers;
using Pelralix.Mobile.CALVIREL.Standard.Models.Benefits;
using Pelralix.Mobile.CALVIREL.Standard.Services;
using Pelralix.Mobile.CALVIREL.Standard.Services.Analytics;
using Pelralix.Mobile.CALVIREL.Standard.Validation;
using Pelralix.Mobile.CALVIREL.Standard.Validation.Rules;
using Pelralix.Mobile.CALVIREL.Standard.Views.Popups;

namespace Pelralix.Mobile.CALVIREL.Standard.ViewModels.Scanner
{
    public class ManualProductSearchViewModel : BaseScannerViewModel
    {
        public ManualProductSearchViewModel()
        {
            Title = AppResources.Scanner_Enter_Code_Manually;
            
            // The rule is added to the instance the field initializer created, so assigning a new
            // ValidatedProperty to ProductCode later would leave it without this rule.
            ProductCode.Rules.Add(new IsValidProductUpcRule<string>());
        }
        
        private bool showProductCodeErrorMessage;
        public bool ShowProductCodeErrorMessage
        {
            get => showProductCodeErrorMessage;
            set
            {
                if (showProductCodeErrorMessage == value)
                {
                    return;
                }

                showProductCodeErrorMessage = value;
                OnPropertyChanged();
            }
        }
        
        private ValidatedProperty<string> productCode = new ValidatedProperty<string>();
        public ValidatedProperty<string> ProductCode
        {
            get => productCode;
            set
            {
                if (Equals(productCode, value))
                {
                    return;
                }

                productCode = value;
                OnPropertyChanged();
            }
        }
        
        /// <summary>
        /// This override returns the base command unchanged.
        /// </summary>
        public override ICommand FetchCommand => base.FetchCommand;

        public override ICommand NextCommand =>
            new AsyncRelayCommand(async () => {
                await ExecuteTaskWithBusyAsync(NextCommandInternalAsync(),
                    () => {
                        // The label carries the code as typed, for example UpcPlu_012345678905.
                        // ProductCode.Value is read when this action runs, not when the command
                        // was built.
                        LogEvent(new AppTrackingEvent
                        {
                            Category = nameof(AppResources.Scanner_Enter_Code_Manually),
                            Action = nameof(AppResources.Scanner_Enter_Code_Manually),
                            Event = nameof(AppResources.Scanner_Enter_Code_Manually),
                            EventLabel = $"UpcPlu_{ProductCode.Value}"
                        });
                        
                    });
            });

        private async Task NextCommandInternalAsync()
        {
            // An invalid code returns before any network call; Validate has already set the error
            // flag the view shows.
            if (!Validate())
            {
                return;
            }
            
            var apiBaseUrl = AppSettingsManager.Settings?.BaseUrl;
            var apiUrl = $"{apiBaseUrl}benefit/memberpromotionbenefitbybarcode";
            var api = Api;
            var request = new BenefitBarcodeRequest
            {
                UpcPlu = ProductCode.Value
            };

            var memberId = await SecureSettings.GetMemberIdAsync();
            
            // The request is rebuilt to add the member id read from secure storage, keeping the
            // entered code.
            request = new BenefitBarcodeRequest { UpcPlu = request.UpcPlu, MemberId = memberId };
            
            var response = await api.PostMultiple<MemberPromotionBenefit>(request, apiUrl);
            
            // A null reply shows the generic API error and returns without opening the popup,
            // leaving the previous result properties as they were.
            if (response is null)
            {
                await ShowApiErrorAsync();
                
                return;
            }
            
            var benefits = response;

            // The status helper receives the list even when it is empty; Status is true only when
            // at least one benefit came back.
            var status = BenefitStatusHelper.GetStatus(benefits);
            ItemStatusTitle = status.Title;
            StatusDescription = status.Description;
            StatusDescription2 = status.Description2;
            StatusImage = status.ImageName;
            StatusColor = status.Color;
            Status = benefits != null && benefits.Any();
            Items = benefits?.ToObservable();

            // The popup is given this view model, so it reads the status fields that were just
            // assigned.
            await Application.Current.MainPage.Navigation.PushModalAsync(new ScannerResultPopup(this, null));
        }

        private bool Validate()
        {
            // Clearing the flag first means a change notification fires again when a code is still
            // invalid after an earlier failure, since the value goes false and then back to true.
            ShowProductCodeErrorMessage = false;
                
            ProductCode.Validate();
                
            ShowProductCodeErrorMessage = !ProductCode.IsValid;
                
            return ProductCode.IsValid;
                
        }
    }
}
