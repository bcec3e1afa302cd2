/*
 * Holds one product row of the benefit detail list and raises PropertyChanged only when a
 * property's value actually changes, so bound views update. The detail view model toggles
 * IsSelected across rows. It fills ProductCopy from the product endpoint on first selection, so
 * the row caches its own copy.
 */
namespace Pelralix.Mobile.CALVIREL.Standard.ViewModels.Benefits;

using System.ComponentModel;
using System.Runtime.CompilerServices;

public class BenefitProductViewModel : INotifyPropertyChanged
{
    /// <summary>
    /// Settable only through the init accessor, so Id is fixed after object initialization; the
    /// detail view model matches selections on it.
    /// </summary>
    private readonly long _id;
    private string? _imageUrl;
    private string? _name;
    private long _benefitId;
    private bool _isSelected;
    private string? _productCopy;

    public event PropertyChangedEventHandler? PropertyChanged;

    public long Id
    {
        get => _id;
        init
        {
            if (_id == value)
            {
                return;
            }
            _id = value;
            OnPropertyChanged();
        }
    }

    public string? ImageUrl
    {
        get => _imageUrl;
        set
        {
            if (string.Equals(_imageUrl, value, StringComparison.Ordinal))
            {
                return;
            }
            _imageUrl = value;
            OnPropertyChanged();
        }
    }

    public string? Name
    {
        get => _name;
        set
        {
            if (string.Equals(_name, value, StringComparison.Ordinal))
            {
                return;
            }
            _name = value;
            OnPropertyChanged();
        }
    }

    public long BenefitId
    {
        get => _benefitId;
        set
        {
            if (_benefitId == value)
            {
                return;
            }
            _benefitId = value;
            OnPropertyChanged();
        }
    }

    public bool IsSelected
    {
        get => _isSelected;
        set
        {
            if (_isSelected == value)
            {
                return;
            }
            _isSelected = value;
            OnPropertyChanged();
        }
    }

    public string? ProductCopy
    {
        get => _productCopy;
        set
        {
            // Ordinal comparison means a copy that differs only in case still counts as a change
            // and raises the event.
            if (string.Equals(_productCopy, value, StringComparison.Ordinal))
            {
                return;
            }
            _productCopy = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// CallerMemberName supplies the calling property's name, so setters call this without
    /// arguments; with no subscribers nothing is raised.
    /// </summary>
    protected void OnPropertyChanged([CallerMemberName] string? propertyName = null)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
