/*
 * Holds the form state behind an address-update page and submits it to the order service.
 * FetchCommand copies the bound Model into one validated property per field, and the user edits
 * those properties. UseAddressCommand then runs each field's rules, raises the per-field error
 * flags, writes the values back into Model and posts Model. If the service suggests a different
 * address or cannot verify the one entered, a popup is pushed and its buttons decide whether to
 * post again, hand the result to CompletionAction, or return to editing. Otherwise the result goes
 * straight to CompletionAction and the page is popped.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using System.Globalization;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;

using CommunityToolkit.Mvvm.Input;
using Pelralix.Mobile.CALVIREL.Standard.Models.Order;
using Pelralix.Mobile.CALVIREL.Standard.Validation;
using Pelralix.Mobile.CALVIREL.Standard.Validation.Rules;
using Pelralix.Mobile.CALVIREL.Standard.Services.Orders;
using Pelralix.Mobile.CALVIREL.Standard.Services.Analytics;
using Pelralix.Mobile.CALVIREL.Standard.Views.Popups;
using Pelralix.Mobile.CALVIREL.Standard.Converters;
using Pelralix.Mobile.CALVIREL.Standard.Helpers;

namespace Pelralix.Mobile.CALVIREL.Standard.ViewModels.Order
{
    using Constants = Pelralix.Mobile.CALVIREL.Standard.Constants.Constants;
    /// <summary>
    /// Model comes from BaseViewModel and is both the source of the initial field values and the
    /// object that is posted, so FetchCommand must run before the user edits and SaveShippingInfo
    /// must run before each post.
    /// </summary>
    public class UpdateAddressViewModel : BaseViewModel<ShippingVerificationModel>
    {
        /// <summary>
        /// Each Show…ErrorMessage / Show…Error flag below skips the change notification when the
        /// value is unchanged, so the UI only re-renders a field's error state when it actually
        /// flips.
        /// </summary>
        private bool _showEmailErrorMessage;
        public bool ShowEmailErrorMessage
        {
            get => _showEmailErrorMessage;
            set
            {
                if (_showEmailErrorMessage == value)
                    return;

                _showEmailErrorMessage = value;
                OnPropertyChanged();
            }
        }

        private bool _showZipCodeErrorMessage;
        public bool ShowZipCodeErrorMessage
        {
            get => _showZipCodeErrorMessage;
            set
            {
                if (_showZipCodeErrorMessage == value)
                    return;

                _showZipCodeErrorMessage = value;
                OnPropertyChanged();
            }
        }

        private bool _showFirstNameErrorMessage;
        public bool ShowFirstNameErrorMessage
        {
            get => _showFirstNameErrorMessage;
            set
            {
                if (_showFirstNameErrorMessage == value)
                    return;

                _showFirstNameErrorMessage = value;
                OnPropertyChanged();
            }
        }

        private bool _showLastNameErrorMessage;
        public bool ShowLastNameErrorMessage
        {
            get => _showLastNameErrorMessage;
            set
            {
                if (_showLastNameErrorMessage == value)
                    return;

                _showLastNameErrorMessage = value;
                OnPropertyChanged();
            }
        }

        private bool _showStreetAddressErrorMessage;
        public bool ShowStreetAddressErrorMessage
        {
            get => _showStreetAddressErrorMessage;
            set
            {
                if (_showStreetAddressErrorMessage == value)
                    return;

                _showStreetAddressErrorMessage = value;
                OnPropertyChanged();
            }
        }

        private bool _showStateError;
        public bool ShowStateError
        {
            get => _showStateError;
            set
            {
                if (_showStateError == value)
                    return;

                _showStateError = value;
                OnPropertyChanged();
            }
        }

        private bool _showPhoneError;
        public bool ShowPhoneError
        {
            get => _showPhoneError;
            set
            {
                if (_showPhoneError == value)
                    return;

                _showPhoneError = value;
                OnPropertyChanged();
            }
        }

        private bool _showCityErrorMessage;
        public bool ShowCityErrorMessage
        {
            get => _showCityErrorMessage;
            set
            {
                if (_showCityErrorMessage == value)
                    return;

                _showCityErrorMessage = value;
                OnPropertyChanged();
            }
        }        
        
        /// <summary>
        /// Exposes the shared state list from Constants directly and builds no copy of it.
        /// </summary>
        public List<Constants.StateDropdownItem> StatesList => Constants.StateListForDropDown;

        public Constants.StateDropdownItem SelectedState
        {
            // The selected item is not stored; it is looked up by matching each item's Code
            // against State.Value, so it yields null when State.Value has no match, for example
            // before FetchCommand has run.
            get => StatesList.Find(x => x.Code == State.Value);
            set
            {
                if (Equals(SelectedState, value))
                    return;

                // State.Value is the single source of truth, so picking an item only writes its
                // Code there and raises a notification for this property; the getter then finds
                // the same item again.
                if (State.Value != value.Code)
                {
                    State.Value = value.Code;
                    OnPropertyChanged();                    
                }
            }
        }

        /// <summary>
        /// Snapshot of the shipping data, filled only by StoreOriginalAddress.
        /// </summary>
        private ShippingVerificationModel orginalShippingInfo;
        private ShippingVerificationModel OriginalShippingInfo
        {
            get => orginalShippingInfo;
            set
            {
                if (Equals(orginalShippingInfo, value))
                    return;

                orginalShippingInfo = value;
                OnPropertyChanged();
            }
        }

        private bool _hasError;

        /// <summary>
        /// Builds a new model and copies every listed property into it, so that later writes to
        /// shippingInfo's own properties, such as those made by SaveShippingInfo, do not change the
        /// snapshot.
        /// </summary>
        public void StoreOriginalAddress(ShippingVerificationModel shippingInfo)
        {
            OriginalShippingInfo = new ShippingVerificationModel
            {
                AddressOne = shippingInfo.AddressOne,
                AddressTwo = shippingInfo.AddressTwo,
                City = shippingInfo.City,
                Email = shippingInfo.Email,
                EmailAddress = shippingInfo.EmailAddress,
                ErrorMessage = shippingInfo.ErrorMessage,
                IsValid = shippingInfo.IsValid,
                MemberFirstName = shippingInfo.MemberFirstName,
                MemberId = shippingInfo.MemberId,
                MemberLastName = shippingInfo.MemberLastName,
                Message = shippingInfo.Message,
                MessageNumber = shippingInfo.MessageNumber,
                Phone = shippingInfo.Phone,
                State = shippingInfo.State,
                StatusCode = shippingInfo.StatusCode,
                SuggestedAddress = shippingInfo.SuggestedAddress,
                UpdateStatus = shippingInfo.UpdateStatus,
                UserName = shippingInfo.UserName,
                Value = shippingInfo.Value,
                WarningLevel = shippingInfo.WarningLevel,
                Zip = shippingInfo.Zip
            };
        }
        /// <summary>
        /// Receives the order service's result once an update is accepted, whether on the plain
        /// path, after the suggestion is chosen, or when the entered address is kept.
        /// </summary>
        private System.Action<CheckoutModel> completionAction;

        public System.Action<CheckoutModel> CompletionAction
        {
            get => completionAction;
            set
            {
                if (Equals(completionAction, value))
                    return;

                completionAction = value;
                OnPropertyChanged();
            }
        }     

        /// <summary>
        /// Expression-bodied, so each read of the property creates a new command; ".." asks Shell
        /// to navigate back one level.
        /// </summary>
        public override ICommand GoBackCommand => new AsyncRelayCommand(async () =>
        {
            await Shell.Current.GoToAsync("..");                       
        });

        /// <summary>
        /// The field values live in these wrappers rather than in Model until SaveShippingInfo
        /// copies them across.
        /// </summary>
        public ValidatedProperty<string> FirstName { get; set; } = new ValidatedProperty<string>();

        public ValidatedProperty<string> LastName { get; set; } = new ValidatedProperty<string>();

        public ValidatedProperty<string> StreetAddress { get; set; } = new ValidatedProperty<string>();

        public ValidatedProperty<string> Phone { get; set; } = new ValidatedProperty<string>();

        public ValidatedProperty<string> State { get; set; } = new ValidatedProperty<string>();

        public ValidatedProperty<string> EmailAddress { get; set; } = new ValidatedProperty<string>();

        public ValidatedProperty<string> ZipCode { get; set; } = new ValidatedProperty<string>();

        public ValidatedProperty<string> City { get; set; } = new ValidatedProperty<string>();

        /// <summary>
        /// AddressTwo gets no rules in the constructor, so it never blocks submission and is left
        /// out of Validate and CheckErrors.
        /// </summary>
        public ValidatedProperty<string> AddressTwo { get; set; } = new ValidatedProperty<string>();

        /// <summary>
        /// Like GoBackCommand, a fresh AsyncRelayCommand is returned on every read of the property.
        /// </summary>
        public ICommand UseAddressCommand => new AsyncRelayCommand(async () =>
        {
            await ExecuteUseAddressCommand();
        });

        /// <summary>
        /// Rule order per field is kept as added. For example, FirstName "Anne-Marie" passes all
        /// three rules, while "Anne2" fails the allowed-character rule.
        /// </summary>
        public UpdateAddressViewModel()
        {
            EmailAddress.Rules.Add(new NotNullOrWhiteSpaceRule<string>());
            EmailAddress.Rules.Add(new IsValidEmailRule<string>());
            ZipCode.Rules.Add(new NotNullOrWhiteSpaceRule<string>());
            ZipCode.Rules.Add(new IsValidZipCodeRule<string>());
            FirstName.Rules.Add(new NotNullOrWhiteSpaceRule<string>());
            // Accepts names from 1 to 25 characters, so a 26-character name fails here even if
            // every character is allowed.
            FirstName.Rules.Add(new CharacterLimitRule<string> { MinCharacterLimit = 1, MaxCharacterLimit = 25 });
            // Allows only letters, spaces, commas, apostrophes, slashes and hyphens, ignoring
            // case, so "O'Brien" passes and "J.R." fails on the dots.
            FirstName.Rules.Add(new AllowedCharacterRule<string> { AllowedCharactersRegex = @"^[a-z ,'/-]*$", IgnoreCase = true });
            LastName.Rules.Add(new NotNullOrWhiteSpaceRule<string>());
            LastName.Rules.Add(new CharacterLimitRule<string> { MinCharacterLimit = 1, MaxCharacterLimit = 25 });
            LastName.Rules.Add(new AllowedCharacterRule<string> { AllowedCharactersRegex = @"^[a-z ,'/-]*$", IgnoreCase = true });
            StreetAddress.Rules.Add(new NotNullOrWhiteSpaceRule<string>());
            // Phone has no not-empty rule of its own, so whether an empty phone passes depends
            // only on this rule.
            Phone.Rules.Add(new IsValidPhoneNumberRule<string>());
            State.Rules.Add(new NotNullOrWhiteSpaceRule<string>());
            City.Rules.Add(new NotNullOrWhiteSpaceRule<string>());
        }       
        /// <summary>
        /// Flow: validate, stop on any field error, copy fields into Model, post, then branch on
        /// suggested address, unverifiable address, or plain success.
        /// </summary>
        private async Task ExecuteUseAddressCommand()
        {
            try
            {
                // Validate runs before CheckErrors so each field's IsValid reflects the values
                // just entered when the flags are read.
                Validate();
                CheckErrors();
                // Returns before Model is touched, so a failed attempt leaves Model holding the
                // last saved values.
                if (_hasError)
                    return;

                // Model must hold the edited values before the post, since the post sends Model
                // itself.
                SaveShippingInfo();

                IsBusy = true;

                // The service is resolved again on each submit; the suggestion handler below
                // reuses this same instance for its second post.
                var orderService = ServiceProvider?.GetService<IOrderService>();
                var result = await orderService.PostShippingInfoUpdateAsync(Model);

                // A null result is treated as a failed call: an error is shown and nothing is
                // passed to CompletionAction.
                if (result == null)
                {
                    await ShowApiErrorAsync();
                    return;
                }
                IsBusy = false;
                //Check address verification, a suggested address is available
                if (result.IsAddressSuggestionAvailable && result.AddressSuggestion != null)
                {
                    // Rebuilt from the edited fields, not from Model, so the popup can show what
                    // the user typed next to the suggested address.
                    var enteredAddress = new Models.Address
                    {
                        Zip = this.ZipCode.Value,
                        AddressOne = this.StreetAddress.Value,
                        AddressTwo = this.AddressTwo.Value,
                        State = new Models.State { Code = this.State.Value },
                        City = this.City.Value
                    };
                    // The popup is pushed as a page on the navigation stack, so each
                    // Navigation.PopAsync in the handlers below removes the top page, first the
                    // popup and then this page.
                    var dialog = new AddressSuggestionPopup(result.AddressSuggestion.SuggestedAddress, enteredAddress);
                    await Shell.Current.Navigation.PushAsync(dialog);

                    // Editing just closes the popup and leaves the user on the form with their
                    // values intact.
                    dialog.EditClickedAsync += async (s, e) =>
                    {
                        await Shell.Current.Navigation.PopAsync();
                    };

                    // Choosing the suggestion attaches the suggested address to the returned
                    // shipping info, marks UpdateStatus and posts again; the second result
                    // replaces result for CompletionAction.
                    dialog.UseSuggestedClickedAsync += async (s, e) =>
                    {
                        IsBusy = true;
                        // When the first result carries no ShippingInfo, no second post is made
                        // and the first result is passed on as it is.
                        if (result.ShippingInfo != null)
                        {
                            result.ShippingInfo.SuggestedAddress = result.AddressSuggestion.SuggestedAddress;
                            result.ShippingInfo.UpdateStatus = true;

                            result = await orderService.PostShippingInfoUpdateAsync(result.ShippingInfo);
                        }
                        if (result == null)
                        {
                            await ShowApiErrorAsync();
                            return;
                        }
                        // Called before any page is popped, so the consumer receives the result
                        // while this page is still on the stack.
                        CompletionAction(result);

                        await Shell.Current.Navigation.PopAsync(); //Close dialog led us here
                        // _hasError still holds the outcome of the CheckErrors call made before
                        // the first post, which was false to get this far, so the event is logged
                        // as a success and the second pop runs.
                        LogEventWithStatus(new AppTrackingEvent { Category = AppResources.Update_Address, Action = AppResources.Update_Address, Event = AppResources.Update_Address, EventLabel = AppResources.Update_Address }, !_hasError);
                        // The first pop closed the popup; this second pop closes the update page
                        // itself.
                        if (!_hasError)
                        {
                            await Shell.Current.Navigation.PopAsync();
                        }

                        IsBusy = false;
                    };

                    // Keeping the entered address sends the first post's result on without posting
                    // again.
                    dialog.UseEnteredClickedAsync += async (s, e) =>
                    {                        
                        CompletionAction(result);
                        LogEventWithStatus(new AppTrackingEvent { Category = AppResources.Update_Address, Action = AppResources.Update_Address, Event = AppResources.Update_Address, EventLabel = AppResources.Update_Address }, true);
                        // Two pops: one for the popup and one for this page, which returns to the
                        // screen that opened the form.
                        await Shell.Current.Navigation.PopAsync();
                        await Shell.Current.Navigation.PopAsync();                    
                        await Task.CompletedTask;
                    };                    
                    return;
                }

                //Check address verification, the entered address could not be verified
                if (result.IsInvalidAddress)
                {
                    var enteredAddress = new Models.Address
                    {
                        Zip = this.ZipCode.Value,
                        AddressOne = this.StreetAddress.Value,
                        AddressTwo = this.AddressTwo.Value,
                        State = new Models.State { Code = this.State.Value },
                        City = this.City.Value
                    };

                    // Shown when the service flags the address as unverifiable; the user either
                    // goes back to edit it or keeps it.
                    var dialog = new InvalidAddressPopup(enteredAddress);
                    await Shell.Current.Navigation.PushAsync(dialog);

                    dialog.EditClicked += async (s, e) =>
                    {
                        await Shell.Current.Navigation.PopAsync();                        
                    };

                    // Keeping an unverified address still completes the update with the result of
                    // the first post, then closes both the popup and the form.
                    dialog.UseEnteredClicked += async (s, e) =>
                    {
                        CompletionAction(result);
                        LogEventWithStatus(new AppTrackingEvent { Category = AppResources.Update_Address, Action = AppResources.Update_Address, Event = AppResources.Update_Address, EventLabel = AppResources.Update_Address }, true);
                        await Shell.Current.Navigation.PopAsync();
                        await Shell.Current.Navigation.PopAsync();
                        await Task.CompletedTask;
                    };
                    return;
                }

                //Standard update, call back and close view
                CompletionAction(result);
                // Plain success path: no popup was needed, so the result is handed over and the
                // page is closed directly.
                LogEventWithStatus(new AppTrackingEvent { Category = AppResources.Update_Address, Action = AppResources.Update_Address, Event = AppResources.Update_Address, EventLabel = AppResources.Update_Address }, !_hasError);
                if (_hasError)
                    return;

                await Shell.Current.Navigation.PopAsync();
                await Task.CompletedTask;
            }
            catch (Exception ex)
            {
                // Any exception in validation, the post or the popup setup ends here and is
                // logged, not rethrown, so the command itself does not fault.
                LogError(ex);
            }
        }

        /// <summary>
        /// Copies Model into the validated fields; it needs Model to be set first and overwrites
        /// anything the user has already typed.
        /// </summary>
        public override ICommand FetchCommand => new Command(() =>
        {
            EmailAddress.Value = Model.EmailAddress;
            ZipCode.Value = Model.Zip;
            FirstName.Value = Model.MemberFirstName;
            LastName.Value = Model.MemberLastName;
            StreetAddress.Value = Model.AddressOne;
            AddressTwo.Value = Model.AddressTwo;
            Phone.Value = Model.Phone;
            State.Value = Model.State;
            City.Value = Model.City;
        });

        public ICommand ShowStatesCommand => new AsyncRelayCommand(async () =>
        {            
        });

        /// <summary>
        /// Turns each field's IsValid into its visible error flag and keeps their OR in _hasError,
        /// which ExecuteUseAddressCommand checks to decide whether to submit.
        /// </summary>
        private void CheckErrors()
        {
            ShowFirstNameErrorMessage = !FirstName.IsValid;
            ShowLastNameErrorMessage = !LastName.IsValid;
            ShowEmailErrorMessage = !EmailAddress.IsValid;
            ShowZipCodeErrorMessage = !ZipCode.IsValid;
            ShowStreetAddressErrorMessage = !StreetAddress.IsValid;
            ShowStateError = !State.IsValid;
            ShowPhoneError = !Phone.IsValid;
            ShowCityErrorMessage = !City.IsValid;

            // One invalid field is enough. For example, a valid form with only a bad ZIP sets
            // ShowZipCodeErrorMessage and makes _hasError true.
            _hasError = ShowFirstNameErrorMessage || ShowLastNameErrorMessage || ShowEmailErrorMessage || ShowZipCodeErrorMessage
                || ShowStreetAddressErrorMessage || ShowStateError || ShowPhoneError || ShowCityErrorMessage;
        }

        /// <summary>
        /// Runs the rules of the eight checked fields; AddressTwo has none, so it is skipped.
        /// </summary>
        private void Validate()
        {
            FirstName.Validate();
            LastName.Validate();
            EmailAddress.Validate();
            StreetAddress.Validate();
            Phone.Validate();
            State.Validate();
            ZipCode.Validate();
            City.Validate();            
        }

        /// <summary>
        /// The mirror of FetchCommand: writes each field value back into the same Model property it
        /// was loaded from.
        /// </summary>
        private void SaveShippingInfo()
        {
            Model.EmailAddress = EmailAddress.Value;
            Model.Zip = ZipCode.Value;
            Model.MemberFirstName = FirstName.Value;
            Model.MemberLastName = LastName.Value;
            Model.AddressOne = StreetAddress.Value;
            Model.AddressTwo = AddressTwo.Value;
            Model.Phone = Phone.Value;
            Model.State = State.Value; 
            Model.City = City.Value;
        }

        /// <summary>
        /// Returns the converter's formatted text only when the Phone field passes its rule, and
        /// also updates ShowPhoneError so the UI matches.
        /// </summary>
        internal string FormatPhone(string phone)
        {
            // The check runs on the Phone property's current value, not on the phone argument, so
            // both should hold the same text when this is called.
            if (!Phone.Validate())
            {
                ShowPhoneError = true;
                // On failure the input comes back unchanged, so the user's text is not altered
                // while it is still invalid.
                return phone;
            }
            else
            {
                ShowPhoneError = false;
                var converter = new PhoneNumberConverter();
                // The converter is used the way a binding would call it, with a string target
                // type, no parameter and the current culture, and the result is read as a string.
                return converter.Convert(phone, typeof(string), null, CultureInfo.CurrentCulture) as string;
            }
        }
    }
}
