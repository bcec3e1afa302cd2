// Stand-in for the Android platform (see README): an item of the action bar's menu, as the home
// (up) button an activity handles.
using Android.Runtime;

namespace Android.Views;

[Register("android/view/MenuItem", "", "Android.Views.IMenuItemInvoker")]
public interface IMenuItem : IJavaObject
{
    int ItemId { get; }
}
