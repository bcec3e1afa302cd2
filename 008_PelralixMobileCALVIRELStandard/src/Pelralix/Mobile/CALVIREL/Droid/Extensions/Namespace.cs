// The Android handlers import this namespace (CustomMapHandler) and take nothing from it.
namespace Pelralix.Mobile.CALVIREL.Droid.Extensions
{
}
