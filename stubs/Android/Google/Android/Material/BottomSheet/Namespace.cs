// Stand-in for the Android platform (see README): Material's bottom sheets, which the project's
// files import and take nothing from.
namespace Google.Android.Material.BottomSheet;

static class NamespaceMarker
{
}
