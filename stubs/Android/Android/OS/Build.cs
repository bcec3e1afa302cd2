// Stand-in for the Android platform (see README): what the device runs. The device stand-in is an
// Android 16 phone, the API level MAUI 10 targets.
namespace Android.OS;

public static class Build
{
    public static string Manufacturer => "stubs";

    public static string Model => "Device";

    public static class VERSION
    {
        public static BuildVersionCodes SdkInt => BuildVersionCodes.Baklava;

        public static string Release => "16";
    }
}

public enum BuildVersionCodes
{
    O = 26,
    Tiramisu = 33,
    Baklava = 36,
}
