// Stand-in for the Android platform (see README): what brings a Xamarin.Android program's resource
// ids up to date with its libraries' at start. The build gives each project its ids from one aapt
// run (AndroidResources.targets), so there is nothing to update.
namespace Android.Runtime;

public static class ResourceIdManager
{
    public static void UpdateIdValues()
    {
    }
}
