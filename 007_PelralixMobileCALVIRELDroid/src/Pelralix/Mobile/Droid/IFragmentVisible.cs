using System.Threading.Tasks;
using Android.Content;

namespace Pelralix.Mobile.Droid
{
    /// <summary>
    /// A page that is told when it becomes the one shown (to load or reload its data).
    /// </summary>
    public interface IFragmentVisible
    {
        Task BecameVisible(bool shouldReload = false);
    }

    /// <summary>
    /// A page that refreshes itself on a broadcast it is handed.
    /// </summary>
    public interface IFragmentRefresh
    {
        Task Refresh(Intent intent);
    }
}
