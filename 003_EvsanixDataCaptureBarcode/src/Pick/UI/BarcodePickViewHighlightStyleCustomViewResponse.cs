using System.Collections.Generic;
using Android.Views;
using Evsanix.DataCapture.Barcode.Pick.UI.Internals;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Pick.UI
{
    /// <summary>
    /// The answer to a custom view highlight request: the view to draw over the barcode and an
    /// optional status icon style. The implementation is resolved from the container under the name
    /// the SDK's set-up registers it with.
    /// </summary>
    public class BarcodePickViewHighlightStyleCustomViewResponse
    {
        private const string RegistrationName = "IBarcodePickViewHighlightStyleCustomViewResponse";

        internal IBarcodePickViewHighlightStyleCustomViewResponse Implementation { get; }

        public BarcodePickViewHighlightStyleCustomViewResponse(View view, BarcodePickStatusIconStyle statusIconStyle)
        {
            Implementation = Container.Resolve<IBarcodePickViewHighlightStyleCustomViewResponse>(RegistrationName,
                new Dictionary<string, object>
                {
                    { "view", view },
                    { "statusIconStyle", statusIconStyle }
                });
            Implementation.SetOwner(this);
        }
    }
}
