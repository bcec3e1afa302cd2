// Stand-in for the Android platform (see README): the answer to a permission request.
namespace Android.Content.PM;

public enum Permission
{
    Denied = -1,
    Granted = 0,
}
