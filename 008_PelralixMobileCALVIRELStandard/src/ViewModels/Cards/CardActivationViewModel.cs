/*
 * Shows how to activate a card: on fetch it reads the bound Card model and the login's program
 * flag, builds a one-line card label from the card type and last four digits, and picks the phone
 * number to show; the call command dials whatever number the view passes in.
 */
using System;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Maui.Controls;
using Pelralix.Mobile.CALVIREL.Standard.Models.User;
using Pelralix.Mobile.CALVIREL.Standard.Services;

namespace Pelralix.Mobile.CALVIREL.Standard.ViewModels.Cards
{
    public class CardActivationViewModel : BaseViewModel<Card>
    {
        private string _cardStatus;
        private string _cardNumber;
        private string _cardType;
        private string _phoneNumber;
        private bool _isProgram56;

        public CardActivationViewModel()
        {
        }

        #region Binded Values

        public string CardStatus
        {
            get => _cardStatus;
            set
            {
                // Ordinal comparison means only an exact character change raises a notification;
                // every setter below likewise skips unchanged values.
                if (string.Equals(_cardStatus, value, StringComparison.Ordinal))
                {
                    return;
                }

                _cardStatus = value;
                OnPropertyChanged(nameof(CardStatus));
            }
        }

        private string CardNumber
        {
            get => _cardNumber;
            set
            {
                if (string.Equals(_cardNumber, value, StringComparison.Ordinal))
                {
                    return;
                }

                _cardNumber = value;
                OnPropertyChanged(nameof(CardNumber));
            }
        }

        private string CardType
        {
            get => _cardType;
            set
            {
                if (string.Equals(_cardType, value, StringComparison.Ordinal))
                {
                    return;
                }

                _cardType = value;
                OnPropertyChanged(nameof(CardType));
            }
        }

        public string PhoneNumber
        {
            get => _phoneNumber;
            set
            {
                if (string.Equals(_phoneNumber, value, StringComparison.Ordinal))
                {
                    return;
                }

                _phoneNumber = value;
                OnPropertyChanged(nameof(PhoneNumber));
            }
        }

        public bool IsProgram56
        {
            get => _isProgram56;
            set
            {
                if (_isProgram56 == value)
                {
                    return;
                }

                _isProgram56 = value;
                OnPropertyChanged(nameof(IsProgram56));
            }
        }

        #endregion

        #region Behaviors
        /// <summary>
        /// Each read of this property builds a new command; running it fills all display properties
        /// from Model, and a null Model leaves card number, type and, outside IsProgram56, the
        /// phone number null.
        /// </summary>
        public override ICommand FetchCommand => new AsyncRelayCommand(async () =>
        {
            IsProgram56 = AppData.LoginModel.IsProgram56();
            CardNumber = Model?.Last4;
            CardType = Model?.GetCardType();
            // Under IsProgram56 the number shown comes from a fixed resource string rather than
            // the card's own IVR activation number.
            PhoneNumber = IsProgram56 ? AppResources.Card_Activation_Verbiage_Prinedex : Model?.IvrCardActivationNumber;
            
            // For type "Debit" and last four "1234" this gives "Debit card (****1234)"; null parts
            // concatenate as empty text, giving " card (****)".
            CardStatus = CardType + " card (****" + CardNumber + ")";
        });

        /// <summary>
        /// Calls the tapped activation number with the phone app.
        /// </summary>
        public ICommand CallPhoneCommand => new AsyncRelayCommand<string>(number => OpenUrl($"tel:{number}"));

        #endregion
    }
}
