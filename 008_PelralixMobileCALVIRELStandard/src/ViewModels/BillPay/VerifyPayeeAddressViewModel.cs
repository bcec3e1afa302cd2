/*
 * Runs the bill-pay step where the user picks the payee's address and then moves on to company
 * information. The view model holds the payee and its candidate addresses. Selecting an address
 * marks it checked and writes it onto the payee, then compares it with the household's service
 * addresses before pushing the next page. When there are no addresses, the fetch command opens an
 * add-address page. That page's callback appends the new address, rebuilds the collection and
 * selects the first entry.
 */
using CommunityToolkit.Mvvm.Input;
using Controls.UserDialogs.Maui;
using Microsoft.Extensions.DependencyInjection;
using Pelralix.Mobile.CALVIREL.Standard.Models.Payments;
using Pelralix.Mobile.CALVIREL.Standard.Services.Payments;
using Pelralix.Mobile.CALVIREL.Standard.Views.BillPay;
using System.Collections.ObjectModel;
using System.Windows.Input;

namespace Pelralix.Mobile.CALVIREL.Standard.ViewModels.BillPay
{
    public class VerifyPayeeAddressViewModel : BaseViewModel<PayeeData>
    {
        #region Fields

        private readonly PayeeData _payee;
        private readonly long _houseHoldId;

        private ObservableCollection<Address> _addresses;
        private long _promotionId;
        private bool _addAddressAllowed;

        #endregion

        #region Properties

        public ObservableCollection<Address> Addresses { get => _addresses; private set { if (Equals(_addresses, value)) return; _addresses = value; OnPropertyChanged(nameof(Addresses)); } }

        public long PromotionId { get => _promotionId; private set { if (_promotionId == value) return; _promotionId = value; OnPropertyChanged(nameof(PromotionId)); } }

        public bool AddAddressAllowed { get => _addAddressAllowed; set { if (_addAddressAllowed == value) return; _addAddressAllowed = value; OnPropertyChanged(nameof(AddAddressAllowed)); } }

        #endregion

        #region Constructor

        public VerifyPayeeAddressViewModel(PayeeData payee, ObservableCollection<Address> addresses, long promotionId, long houseHoldId)
        {
            _houseHoldId = houseHoldId;
            _payee = payee;            
            Addresses = addresses;
            PromotionId = promotionId;
            // Adding is allowed only when a collection was given and is empty: zero addresses
            // gives true, one address gives false, and a null collection gives false.
            AddAddressAllowed = addresses != null && addresses.Count == 0;
        }

        #endregion

        #region Methods

        public async Task SelectAddressAsync(Address incomingAddress)
        {
            // Every check is cleared first so that, after the branches below, at most one address
            // is checked.
            Addresses?.ToList()?.ForEach(t => t.IsChecked = false);

            // A null argument means "take the first address"; the add-address callback uses this
            // after appending.
            if (incomingAddress is null)
            {
                if (Addresses != null)
                {
                    Addresses[0].IsChecked = true;

                    if (_payee != null)
                    {
                        _payee.PayeeAddress = Addresses[0];
                    }
                }
            }
            else
            {
                if (Addresses != null)
                {
                    // The instance stored in the collection, found by IndexOf, is the one checked
                    // and assigned to the payee.
                    int i = Addresses.IndexOf(incomingAddress);
                    Addresses[i].IsChecked = true;

                    if (_payee != null)
                    {
                        _payee.PayeeAddress = Addresses[i];
                    }
                }
            }

            // Without a service provider the service-address check is skipped and navigation goes
            // straight ahead.
            if (ServiceProvider is IServiceProvider serviceProvider)
            {
                IPaymentService client = serviceProvider.GetService<IPaymentService>();
                ServiceAddress addressResult;

                // A null result shows the API error and returns, so the next page is not opened.
                if ((addressResult = await client?.GetHouseHoldAddresses()) is null)
                {
                    await ShowApiErrorAsync();
                    return;
                }

                // An address matches only when first line, second line, city, state and zip all
                // equal the payee's, ignoring case; string.Compare treats two nulls as equal. Each
                // match asks the user to confirm, and cancelling returns without navigating.
                foreach (Address address in addressResult.Addresses.Where(address => string.Compare(address.AddressOne, _payee?.PayeeAddress?.AddressOne, StringComparison.OrdinalIgnoreCase) == 0))
                {
                    if (string.Compare(address.AddressTwo, _payee?.PayeeAddress?.AddressTwo, StringComparison.OrdinalIgnoreCase) == 0)
                    {
                        if (string.Compare(address.City, _payee?.PayeeAddress?.City, StringComparison.OrdinalIgnoreCase) == 0)
                        {
                            if (string.Compare(address.State, _payee?.PayeeAddress?.State, StringComparison.OrdinalIgnoreCase) == 0)
                            {
                                if (string.Compare(address.Zip, _payee?.PayeeAddress?.Zip, StringComparison.OrdinalIgnoreCase) == 0)
                                {
                                    if (await UserDialogs.Instance.ConfirmAsync(AppResources.BillPay_ServiceAddress_MatchWarning, AppResources.Information_Dialog_Title, AppResources.Okay, AppResources.Cancel) == false)
                                    {
                                        return;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Reached when nothing matched or every match was confirmed; the payee, promotion id
            // and household id go forward unchanged.
            await Shell.Current.Navigation.PushAsync(new CompanyInformationPage(new CompanyInformationViewModel(_payee, PromotionId, _houseHoldId), _houseHoldId));
        }

        /// <summary>
        /// The getter builds a new command on every access.
        /// </summary>
        public ICommand AddAddressCommand => new AsyncRelayCommand(async () => await AddAddressInternalAsync());

        private async Task AddAddressInternalAsync()
        {
            AddAddressPage dialog = new AddAddressPage(new AddAddressViewModel(_payee.PayeeName));

            dialog.AddAddressClicked += async (s, e) =>
            {
                Address address = dialog.Address;
                // The new address is tied to this payee before it joins the list.
                address.PayeeId = _payee.PayeeId;
                Addresses ??= new ObservableCollection<Address>();
                Addresses.Add(address);

                if (Addresses != null)
                {
                    // A new collection is assigned because the setter ignores the same reference,
                    // so only a new instance raises the Addresses change and refreshes bindings.
                    Addresses = new ObservableCollection<Address>(Addresses);
                }

                // The add page is popped before selecting, so the company information page is
                // pushed over this page rather than over the add page.
                await Shell.Current.Navigation.PopAsync();

                AddAddressAllowed = false;
                await SelectAddressAsync(null);
            };

            await Shell.Current.Navigation.PushAsync(dialog, false);
        }

        /// <summary>
        /// The add-address flow opens only when there are no addresses; any existing address makes
        /// fetch do nothing.
        /// </summary>
        public override ICommand FetchCommand => new AsyncRelayCommand(async () =>
        {
            if (Addresses?.Any() == true)
            {
                return;
            }

            AddAddressCommand.Execute(null);
        });

        #endregion
    }
}
