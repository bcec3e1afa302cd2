namespace Pelralix.Mobile.CALVIREL.Standard.ViewModels;

public partial class BaseViewModel<T>
{
    bool _isScanning;

    /// <summary>
    /// Whether the scanner takes the codes it reads; a code read while false is dropped.
    /// </summary>
    public bool IsScanning
    {
        get => _isScanning;
        set
        {
            if (_isScanning == value) return;
            _isScanning = value;
            OnPropertyChanged();
        }
    }

    bool _isAnalysing;

    public bool IsAnalysing
    {
        get => _isAnalysing;
        set
        {
            if (_isAnalysing == value) return;
            _isAnalysing = value;
            OnPropertyChanged();
        }
    }
}
