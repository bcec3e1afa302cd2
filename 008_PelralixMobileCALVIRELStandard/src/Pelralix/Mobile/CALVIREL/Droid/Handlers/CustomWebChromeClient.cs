using Android.Webkit;

namespace Pelralix.Mobile.CALVIREL.Droid.Handlers
{
    public class CustomWebChromeClient : WebChromeClient
    {
        public override void OnPermissionRequest(PermissionRequest? request)
        {
            // The app's pages need no device resource (microphone, camera), so a page's request is
            // denied.
            if (request != null)
            {
                request.Deny();
            }
        }
    }
}
