/*
 * Carries the group fields that are also copied onto each Department, plus its own IsSelected
 * flag.
 */
using System.ComponentModel;
using PropertyChanged;

namespace Pelralix.Mobile.CALVIREL.Standard.Models.Order;

public class DepartmentGroup : INotifyPropertyChanged
{
    /// <summary>
    /// Init-only, so the id cannot change after construction.
    /// </summary>
    public long GroupdId { get; init; } = 0;
    public string GroupName { get; set; }

    public int GroupDisplayOrder { get; set; } = 0;

    public string GroupImageUrl { get; set; }
    
    public bool IsSelected { get; set; } = false;

    public event PropertyChangedEventHandler PropertyChanged;
}
