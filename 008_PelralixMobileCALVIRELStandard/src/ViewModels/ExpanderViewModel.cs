using System.ComponentModel;
using System.Runtime.CompilerServices;
using Pelralix.Mobile.CALVIREL.Standard.Models.Expander;
using Pelralix.Mobile.CALVIREL.Standard.Models.User;

namespace Pelralix.Mobile.CALVIREL.Standard.ViewModels;

/// <summary>
/// Header of one collapsible section. Expanding is allowed only while the section is enabled, and
/// each change is raised so bindings refresh.
/// </summary>
public class ExpanderHeaderSection : INotifyPropertyChanged
{
    private bool _isExpanded;
    private ImageSource _icon;
    private readonly HeaderSectionType _id;
    private bool _isEnabled = true;
    private string _caption = string.Empty;
    private List<ExpanderSubSection> _sections = [];

    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Boolean value to open and close the expanded view
    /// Expanded: 🔼 Collapsed: 🔽
    /// </summary>
    public bool IsExpanded
    {
        get => _isExpanded;
        set
        {
            if (_isExpanded == value)
            {
                return;
            }
            if (IsEnabled)
            {
                _isExpanded = value;
                // HelperText is derived from IsExpanded, so it has to be re-raised whenever the
                // expanded state changes.
                NotifyOfPropertyChange(nameof(HelperText));
                NotifyOfPropertyChange(nameof(IsExpanded));
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("ExpandImageSource"));
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(HelperText)));
            }
            else
            {
                // When disabled, the new value is dropped but the change is still raised, so a
                // bound control that toggled itself reads back the unchanged value and snaps back.
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsExpanded)));
            }
        }
    }

    /// <summary>
    /// Boolean value to determine the expander is enabled.
    /// If <see langword="false"/>, the user cannot expand this section.
    /// </summary>
    public bool IsEnabled
    {
        get => _isEnabled;
        set
        {
            if (_isEnabled == value)
            {
                return;
            }
            _isEnabled = value;
            NotifyOfPropertyChange();
        }
    }

    /// <summary>
    /// The text that will show for the section being grouped by the Expander
    /// </summary>
    public string Caption
    {
        get => _caption;
        set
        {
            if (string.Equals(_caption, value, StringComparison.Ordinal))
            {
                return;
            }
            _caption = value;
            NotifyOfPropertyChange();
        }
    }

    /// <summary>
    /// Accessibility related
    /// </summary>
    public string HelperText
    {
        get
        {
            // The phrase describes the next action: an expanded section announces the collapse
            // text, and a collapsed one announces the expand text.
            var helperText = IsExpanded ? AccessibilityResources.Promotion_Section_Collapse : AccessibilityResources.Promotion_Section_Expanded;
            return $"{AccessibilityResources.Promotion_Section_Helper_Text_Preamble} {helperText}";
        }
    }

    /// <summary>
    /// The Backgrond Image Url
    /// </summary>
    public ImageSource Icon
    {
        get => _icon;
        set
        {
            if (Equals(_icon, value))
            {
                return;
            }
            _icon = value;
            NotifyOfPropertyChange();
        }
    }

    /// <summary>
    /// The list of child sections to be grouped together in the ExpanderView
    /// </summary>
    public List<ExpanderSubSection> Sections
    {
        get => _sections;
        set
        {
            // This compares list references. Assigning a new list notifies even if its contents
            // are equal, while editing the current list in place raises nothing.
            if (Equals(_sections, value))
            {
                return;
            }
            _sections = value;
            // HasItems depends on Sections, so it is re-raised together with it. A null list makes
            // HasItems false.
            NotifyOfPropertyChange(nameof(HasItems));
            NotifyOfPropertyChange(nameof(Sections));
        }
    }

    /// <summary>
    /// Internal check to see if this section has any items
    /// </summary>
    public bool HasItems => Sections?.Count > 0;

    /// <summary>
    /// The unqiue identifier of this section. Must be one of the values from <see cref="HeaderSectionType"/>
    /// </summary>
    public HeaderSectionType Id
    {
        get => _id;
        // Set only during object initialization. No handler can be attached at that point, so the
        // notification below reaches no one.
        init
        {
            if (_id == value)
            {
                return;
            }
            _id = value;
            NotifyOfPropertyChange();
        }
    }

    /// <summary>
    /// When no name is passed, CallerMemberName fills in the calling property's name.
    /// </summary>
    protected void NotifyOfPropertyChange([CallerMemberName] string propertyName = "")
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}

/// <summary>
/// A group of items shown within the expanded view, with an optional caption
/// </summary>
public class ExpanderSubSection
{
    /// <summary>
    /// Check whether or not to show a caption or not
    /// </summary>
    public bool ShowCaption => Caption.Length > 0;

    /// <summary>
    /// The text that will show underneath the grouped promotions
    /// </summary>
    public string Caption { get; set; } = string.Empty;

    /// <summary>
    /// The list of <see cref="SectionItem"/> to be shown within the subview
    /// </summary>
    public List<SectionItem> Items { get; set; } = [];
}

/// <summary>
/// The Tile row that refrences a URL image link and a text label underneath
/// </summary>
public class SectionItem
{
    /// <summary>
    /// The text label that shows underneath
    /// </summary>
    public string Label { get; set; } = string.Empty;

    /// <summary>
    /// The imageUrl to load asynchronously
    /// </summary>
    public ImageSource? ImageUrl { get; set; }

    /// <summary>
    /// The default relating to a count of the items in list
    /// </summary>
    public int Count { get; set; }

    /// <summary>
    /// Prevents showing a count for a 0 value
    /// </summary>
    public bool ShowCount => Count > 0;

	public bool ShowRewardCategory { get; set; }

	public SimplePromotion Promotion { get; init; }

	/// <summary>
	/// The action that will trigger on a tap gesture
	/// </summary>
	public System.Windows.Input.ICommand SectionAction { get; init; }
}
