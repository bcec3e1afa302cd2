/*
 * Base view model for the registration screens, working on a RegisterCard model and adding a
 * header-visibility flag and a back action that pops the current page.
 */
using System.Windows.Input;
using Pelralix.Mobile.CALVIREL.Standard.Models.Registration;
using CommunityToolkit.Mvvm.Input;

namespace Pelralix.Mobile.CALVIREL.Standard.ViewModels.Registration
{
    public class RegistrationViewModel : BaseViewModel<RegisterCard>
    {
        bool _shouldShowHeader;

        public bool ShouldShowHeader
        {
            get => _shouldShowHeader;
            set
            {
                if (_shouldShowHeader == value)
                {
                    return;
                }

                _shouldShowHeader = value;
                OnPropertyChanged(nameof(ShouldShowHeader));
            }
        }

        public RegistrationViewModel()
        {

        }
        /// <summary>
        /// Pops the top page without animation; a new command is created on every read.
        /// </summary>
        public override ICommand OnBackButtonPressed => new AsyncRelayCommand(async () =>
        {
            await Application.Current.MainPage?.Navigation.PopAsync(false);
        });
    }
}
