using Pelralix.Mobile.CALVIREL.Standard.ViewModels;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.PermissionWrapperContainer;

/// <summary>
/// The permission prompts' carousel: its pages (Items) and the one shown.
/// </summary>
public class PermissionWrapperViewModel : BaseViewModel<PermissionWrapperModel>
{
    int _currentPosition;

    public int CurrentPosition
    {
        get => _currentPosition;
        set
        {
            if (_currentPosition == value) return;
            _currentPosition = value;
            OnPropertyChanged();
        }
    }
}
