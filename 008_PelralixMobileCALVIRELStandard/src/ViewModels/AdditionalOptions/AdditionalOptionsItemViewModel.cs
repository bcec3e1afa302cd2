/*
 * Adds commands and button texts to an additional-options model so it can be shown in a list. The
 * two command properties notify only when a different instance is assigned. The text and
 * visibility properties are computed from base-model fields on every read and raise no
 * notifications of their own.
 */
using System.Windows.Input;
using Pelralix.Mobile.CALVIREL.Standard.Models.AdditionalOptions;

namespace Pelralix.Mobile.CALVIREL.Standard.ViewModels.AdditionalOptions
{
    public class AdditionalOptionsItemViewModel : AdditionalOptionsModel
    {
        #region Private Fields

        private ICommand _primaryCommand;
        private ICommand _secondaryCommand;

        #endregion

        #region Public Properties

        public string PrimaryCommandText => AppResources.Goto + " " + BannerName;
        public string SecondaryCommandText => AppResources.LearnMore;

        public ICommand PrimaryCommand
        {
            get => _primaryCommand;
            set
            {
                if (Equals(_primaryCommand, value))
                    return;

                _primaryCommand = value;
                OnPropertyChanged();
            }
        }

        public ICommand SecondaryCommand
        {
            get => _secondaryCommand;
            set
            {
                if (Equals(_secondaryCommand, value))
                    return;

                _secondaryCommand = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// True only for an exact, case-sensitive "Y"; null, "y" or "Yes" all hide the learn-more
        /// action.
        /// </summary>
        public bool ShowLearnMore => PartnerLearnMore == "Y";

        #endregion
    }
}
