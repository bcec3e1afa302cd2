/*
 * Change-notifying pair of an announcement flag and its content text; each setter returns early on
 * an unchanged value and otherwise calls OnPropertyChanged.
 */
namespace Pelralix.Mobile.CALVIREL.Standard.Models.User;

public class HasAnnouncementResponse : BaseModel
{
    private bool _hasAnnouncement;
    private string _content;

    public bool HasAnnouncement
    {
        get => _hasAnnouncement;
        set
        {
            if (_hasAnnouncement == value)
            {
                return;
            }

            _hasAnnouncement = value;
            OnPropertyChanged();
        }
    }

    public string Content
    {
        get => _content;
        set
        {
            // Ordinal comparison, so a case change notifies, and null versus empty string counts
            // as different.
            if (string.Equals(_content, value, StringComparison.Ordinal))
            {
                return;
            }

            _content = value;
            OnPropertyChanged();
        }
    }
}
