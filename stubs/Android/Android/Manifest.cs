// Stand-in for the Android platform (see README): the names of Android's permissions.
namespace Android;

public static class Manifest
{
    public static class Permission
    {
        public const string Camera = "android.permission.CAMERA";

        public const string CallPhone = "android.permission.CALL_PHONE";

        public const string AccessFineLocation = "android.permission.ACCESS_FINE_LOCATION";

        public const string AccessCoarseLocation = "android.permission.ACCESS_COARSE_LOCATION";

        public const string PostNotifications = "android.permission.POST_NOTIFICATIONS";
    }
}
