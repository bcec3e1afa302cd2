/*
 * Lets a member pick the service address for a bill-pay payee and then save that payee. Fetching
 * loads the household's addresses into ServiceAddresses. It also fills the description,
 * confirmation and missing-address texts from site content. Selecting an address marks it and
 * copies it onto the payee. Submit creates a new payee, adds one to the household, or edits one,
 * depending on the flags given to the constructor. On success it opens the pay-bill page for the
 * same promotion and household.
 */
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Devices.Sensors;
using Pelralix.Mobile.CALVIREL.Standard.Services;
using Pelralix.Mobile.CALVIREL.Standard.Views.Benefits;
using Pelralix.Mobile.CALVIREL.Standard.Views.BillPay;
using Pelralix.Mobile.CALVIREL.Standard.Views.Profile;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.Maui.Controls.Internals;
using Pelralix.Mobile.CALVIREL.Standard.Helpers;
using Pelralix.Mobile.CALVIREL.Standard.Models;
using Pelralix.Mobile.CALVIREL.Standard.Models.Benefits;
using Pelralix.Mobile.CALVIREL.Standard.Models.Payments;
using Pelralix.Mobile.CALVIREL.Standard.Models.RequestModel;
using Pelralix.Mobile.CALVIREL.Standard.Services.Payments;
using Address = Pelralix.Mobile.CALVIREL.Standard.Models.Payments.Address;

namespace Pelralix.Mobile.CALVIREL.Standard.ViewModels.BillPay
{
    public class SelectServiceAddressViewModel : BaseViewModel<Models.Payments.PayeeData>
    {
        private Models.Payments.PayeeData _payee;
        /// <summary>
        /// _isNew is checked before _isEditing in SubmitCommandInternalAsync, so when both are true
        /// a new payee is created.
        /// </summary>
        private bool _isNew;
        private bool _isEditing;
        private long _houseHoldId;
        private long _promotionId;

        private IPaymentService PaymentService => ServiceProvider?.GetService<IPaymentService>();

        public long PromotionId
        {
            get => _promotionId;
            private set
            {
                if (_promotionId == value)
                {
                    return;
                }

                _promotionId = value;
                OnPropertyChanged();
            }
        }

        private string _description;

        public string Description
        {
            get { return _description; }
            set
            {
                if (string.Equals(_description, value, StringComparison.Ordinal)) return;
                _description = value;

                OnPropertyChanged(nameof(Description));
            }
        }

        private string _missingAddress;
        public string MissingAddress
        {
            get { return _missingAddress; }
            set
            {
                if (string.Equals(_missingAddress, value, StringComparison.Ordinal)) return;
                _missingAddress = value;

                OnPropertyChanged(nameof(MissingAddress));
            }
        }

        private string _confirmation;

        public string Confirmation
        {
            get { return _confirmation; }
            set
            {
                if (string.Equals(_confirmation, value, StringComparison.Ordinal)) return;
                _confirmation = value;

                OnPropertyChanged(nameof(Confirmation));
            }
        }

        private ObservableCollection<Address> _serviceAddresses;

        public ObservableCollection<Address> ServiceAddresses
        {
            get { return _serviceAddresses; }
            set
            {
                if (Equals(_serviceAddresses, value)) return;
                _serviceAddresses = value;

                OnPropertyChanged(nameof(ServiceAddresses));
            }
        }

        /// <summary>
        /// Once true, a later duplicate-address result is shown as an error instead of prompting
        /// again. This class only ever sets it to true.
        /// </summary>
        private bool _shouldOverridePayeeNameValidation;

        public bool ShouldOverridePayeeNameValidation
        {
            get => _shouldOverridePayeeNameValidation;
            set
            {
                if (_shouldOverridePayeeNameValidation == value)
                {
                    return;
                }

                _shouldOverridePayeeNameValidation = value;
                OnPropertyChanged();
            }
        }

        public SelectServiceAddressViewModel(Models.Payments.PayeeData payee, long promotionId, bool isNew, bool isEditing, long houseHoldId)
        {
            _payee = payee;
            _isNew = isNew;
            _isEditing = isEditing;
            _houseHoldId = houseHoldId;
            _promotionId = promotionId;
        }

        /// <summary>
        /// A new command is built on each read. The base fetch command is started before the load
        /// runs through ExecuteTaskWithBusyAsync.
        /// </summary>
        public override ICommand FetchCommand => new AsyncRelayCommand(async () =>
        {
            base.FetchCommand.Execute(null);

            await ExecuteTaskWithBusyAsync(FetchCommandInternalAsync(), () => { });
        });

        /// <summary>
        /// Every item is unchecked first, so the toggle below always ends with the chosen item
        /// checked. This gives one selection at a time, not an on/off switch.
        /// </summary>
        public void SelectServiceAddress(Address address)
        {
            var addresses = ServiceAddresses;
            if (addresses != null)
            {
                addresses.ToList().ForEach(t => t.IsChecked = false);
            }

            if (ServiceAddresses != null)
            {
                if (address != null)
                {
                    var index = ServiceAddresses.IndexOf(address);
                    ServiceAddresses[index].IsChecked = !ServiceAddresses[index].IsChecked;

                }

                // The checked address and its Id are copied onto the payee that Submit sends.
                if (_payee != null)
                {
                    _payee.ServiceAddress = ServiceAddresses.FirstOrDefault(t => t.IsChecked);
                    _payee.ServiceAddressId = ServiceAddresses.FirstOrDefault(t => t.IsChecked).Id;
                }

            }

            // Set to true on every call, whether or not an address was given.
            CanContinue = true;
        }

        public ICommand SubmitCommand => new AsyncRelayCommand(async () =>
        {
            await ExecuteTaskWithBusyAsync(SubmitCommandInternalAsync(), () => { });
        });

        private async Task FetchCommandInternalAsync()
        {
            var addresses = await PaymentService?.GetHouseHoldAddresses();

            if (addresses == null)
            {
                await ShowApiErrorAsync();
                return;
            }

            // The collection is replaced as a whole, which raises one change notification for
            // ServiceAddresses.
            ServiceAddresses = addresses.Addresses.ToObservable();

            // Each content read below stops the load with an error when it returns null. Any texts
            // set after that point stay unset.
            var provider =
                await _contentService.GetContent(AppData.LoginModel.ContentSiteKey,
                    ContentKey.BILLPAYSERVUTILITY.ToString());

            if (provider == null)
            {
                await ShowApiErrorAsync();
                return;
            }

            Description = string.Format(AppResources.Service_address_subtitle, provider);

            Confirmation = string.Format(AppResources.Service_address_confirmation, provider);

            var attestation =
                await _contentService.GetContent(AppData.LoginModel.ContentSiteKey,
                    ContentKey.PAYEEATTESTATION.ToString());

            if (attestation == null)
            {
                await ShowApiErrorAsync();
                return;
            }

            // This replaces the provider-based confirmation set above. Once this line runs,
            // Confirmation is built from the attestation content.
            Confirmation = string.Format(AppResources.Service_address_confirmation, attestation);

            var healthName =
                await _contentService.GetContent(AppData.LoginModel.ContentSiteKey,
                    ContentKey.BILLPAYHEALTHNAME.ToString());

            if (healthName == null)
            {
                await ShowApiErrorAsync();
                return;
            }

            var healthPhone =
                await _contentService.GetContent(AppData.LoginModel.ContentSiteKey,
                    ContentKey.BILLPAYHEALTHPHONE.ToString());

            if (healthPhone == null)
            {
                await ShowApiErrorAsync();
                return;
            }

            // Combines the health name and phone content into the missing-address text.
            MissingAddress = string.Format(AppResources.Service_address_missing_address, healthName, healthPhone);
        }

        private async Task SubmitCommandInternalAsync()
        {
            // Turned off for the submit and turned back on at each failure path that shows an
            // error.
            CanContinue = false;
            if (_isNew)
            {
                var result = await PaymentService.CreatePayee(_payee);
                // A Value of "0" marks a failed request; any other value is handled as success.
                if (result.Value == "0")
                {
                    // The prompt appears only for a duplicate address while the override flag is
                    // false. A later duplicate, or any other failure, shows the server message as
                    // an error.
                    if (result.IsDuplicatePayeeAddress && !ShouldOverridePayeeNameValidation)
                    {
                        if (await ConfirmAsync(AppResources.Warning, result.Message, AppResources.Yes, AppResources.No))
                        {
                            // The existing payee and its address are the ones added.
                            await CreatePayeeAsync(result.DuplicatePayeeId, result.DuplicatePayeeAddressId);
                        }
                        else
                        {
                            // Choosing No sets the override flag and adds the payee through
                            // CreatePayeeAsync with both ids left at 0.
                            ShouldOverridePayeeNameValidation = true;
                            await CreatePayeeAsync();
                        }
                    }
                    else
                    {
                        CanContinue = true;
                        IsBusy = false;
                        await ShowAlertAsync(result.Message, AppResources.Error);
                    }
                }
                else
                {
                    // On these paths IsBusy is cleared before the alert is shown.
                    IsBusy = false;
                    await ShowAlertAsync(string.Format(AppResources.BillPay_AddPayeeToHousehold_Success, _payee?.PayeeName), AppResources.Success);
                    await Shell.Current.Navigation.PushAsync(new PayBillPage(PromotionId, _houseHoldId));
                }
            }
            else if (!_isEditing)
            {
                // Neither new nor editing: the payee, with the address chosen here, is added to
                // the household.
                var response = await PaymentService.AddPayeeToHousehold(_payee);

                if (response == null)
                {
                    CanContinue = true;
                    IsBusy = false;
                    await ShowApiErrorAsync();
                    return;
                }

                if (response.Value == "0")
                {
                    CanContinue = true;
                    IsBusy = false;
                    await ShowAlertAsync(response.Message, AppResources.Error);
                }
                else
                {
                    IsBusy = false;
                    await ShowAlertAsync(AppResources.BillPay_EnterPayeeDetailsUpdated, AppResources.Success);
                    await Shell.Current.Navigation.PushAsync(new PayBillPage(PromotionId, _houseHoldId));

                }
            }
            else
            {
                // Editing: the changed payee, including its chosen service address, is sent
                // through EditPayee.
                var response = await PaymentService.EditPayee(_payee);

                if (response == null)
                {
                    CanContinue = true;
                    IsBusy = false;
                    await ShowApiErrorAsync();
                    return;
                }

                if (response.Value == "0")
                {
                    CanContinue = true;
                    IsBusy = false;
                    await ShowAlertAsync(response.Message, AppResources.Error);
                }
                else
                {
                    IsBusy = false;
                    await ShowAlertAsync(string.Format(AppResources.BillPay_AddPayeeToHousehold_Success, _payee?.PayeeName), AppResources.Success);
                    await Shell.Current.Navigation.PushAsync(new PayBillPage(PromotionId, _houseHoldId));

                }
            }
        }

        /// <summary>
        /// Adds _payee to the household as the payee and payee address with the given ids, and
        /// reports the outcome. Unlike the submit paths, it leaves IsBusy as it is.
        /// </summary>
        private async Task CreatePayeeAsync(long payeeId = 0, long payeeAddressId = 0)
        {
            // _payee.PayeeAddress must be non-null here. Ids of 0, the defaults, are what the No
            // branch of the duplicate prompt passes.
            _payee.Payee = new PayeeCreateInfo { Id = payeeId };
            _payee.PayeeAddress.Id = payeeAddressId;
            var response = await PaymentService.AddPayeeToHousehold(_payee);

            if (response == null)
            {
                CanContinue = true;
                await ShowApiErrorAsync();
                return;
            }

            // Same rule as the submit paths: "0" is a failure and re-enables CanContinue; anything
            // else reports success and opens the pay-bill page.
            if (response.Value == "0")
            {
                CanContinue = true;
                await ShowAlertAsync(response.Message, AppResources.Error);
            }
            else
            {
                await ShowAlertAsync(string.Format(AppResources.BillPay_AddPayeeToHousehold_Success, _payee?.PayeeName), AppResources.Success);   
                await Shell.Current.Navigation.PushAsync(new PayBillPage(PromotionId, _houseHoldId));
            }
        }
    }
}
