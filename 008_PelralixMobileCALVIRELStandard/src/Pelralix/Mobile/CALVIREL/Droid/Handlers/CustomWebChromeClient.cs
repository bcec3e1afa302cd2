/*
 * Supplies a web chrome client that answers every non-null page permission request by granting all
 * the resources it names.
 */
using Android.Webkit;

namespace Pelralix.Mobile.CALVIREL.Droid.Handlers
{
    public class CustomWebChromeClient : WebChromeClient
    {
        public override void OnPermissionRequest(PermissionRequest? request)
        {
            // Automatically grant permissions (e.g., microphone, camera)
            if (request != null)
            {
                request.Grant(request.GetResources());
            }
        }
    }
}
