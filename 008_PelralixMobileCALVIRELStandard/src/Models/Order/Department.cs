/*
 * Describes one department with its own name, ordering and product count, plus a copy of its
 * group's id, name, order and image.
 */
using System.ComponentModel;
using PropertyChanged;

namespace Pelralix.Mobile.CALVIREL.Standard.Models.Order;

public class Department : INotifyPropertyChanged
{
    public string Name { get; set; }

    public string DisplayName { get; set; }

    public string Description { get; set; }

    public int DisplayOrder { get; set; } = 0;

    /// <summary>
    /// Id and GroupdId are init-only, so they are fixed once the object is built, while every other
    /// property stays settable.
    /// </summary>
    public long Id { get; init; } = 0;
    public bool Active { get; set; } = false;
    public int ProductCount { get; set; } = 0;

    public long GroupdId { get; init; } = 0;
    public string GroupName { get; set; }

    public int GroupDisplayOrder { get; set; } = 0;

    public string GroupImageUrl { get; set; }
    
    public bool IsSelected { get; set; } = false;

    public event PropertyChangedEventHandler PropertyChanged;
}
