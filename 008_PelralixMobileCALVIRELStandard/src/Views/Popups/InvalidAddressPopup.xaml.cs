/*
 * Displays an entered address as multi-line text and reports the user's choice through three
 * events: edit, use entered, or use suggested. The constructor stores the address, and its setter
 * raises change notifications for the formatted text. OnAppearing binds the page to itself, so
 * XAML bindings read EnteredAddress.
 */
using System;
using Mopups.Pages;
using Pelralix.Mobile.CALVIREL.Standard.Models;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Popups
{
    public partial class InvalidAddressPopup : PopupPage
    {
        private Address _enteredAddressValue;

        private Address _enteredAddress
        {
            get => _enteredAddressValue;
            set
            {
                // Skips notifications when the same address is assigned again.
                if (Equals(_enteredAddressValue, value))
                    return;
                _enteredAddressValue = value;
                // EnteredAddress is computed from this field, so its binding must be told to
                // refresh.
                OnPropertyChanged(nameof(EnteredAddress));
                OnPropertyChanged();
            }
        }

        public InvalidAddressPopup(Address enteredAddress)
        {
            InitializeComponent();

            _enteredAddress = enteredAddress;
        }

        public event EventHandler EditClicked;
        public event EventHandler UseSuggestedClicked;
        public event EventHandler UseEnteredClicked;

        public string EnteredAddress
        {
            get
            {
                var address = _enteredAddress.AddressOne;

                // The second line appears only when it has text; for example, lines A, blank and C
                // give "A" newline "C".
                if (!string.IsNullOrWhiteSpace(_enteredAddress.AddressTwo))
                    address += Environment.NewLine + _enteredAddress.AddressTwo;

                address += Environment.NewLine + _enteredAddress.CityStateZip;

                return address;
            }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            BindingContext = this;
        }

        protected override bool OnBackButtonPressed()
        {
            return false;
        }

        private void EditButton_Clicked(object sender, EventArgs e)
        {
            EditClicked?.Invoke(sender, e);
        }
        private void UseEnteredButton_Clicked(object sender, EventArgs e)
        {
            UseEnteredClicked?.Invoke(sender, e);
        }

        protected virtual void OnUseSuggestedClicked()
        {
            // Passes the popup itself as sender, unlike the button handlers, which forward the
            // button's sender.
            UseSuggestedClicked?.Invoke(this, EventArgs.Empty);
        }
    }
}
