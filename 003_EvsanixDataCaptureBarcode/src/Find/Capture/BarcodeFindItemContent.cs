/*
 * Holds the primary text, secondary text and image shown for a find item. They are stored in a
 * platform IBarcodeFindItemContent, which the static constructor's Container factory builds as a
 * BarcodeFindItemContentProxy, and the properties read the values back from that object.
 */
using Android.Graphics;
using Evsanix.DataCapture.Barcode.Find.Capture.Internals;
using Evsanix.DataCapture.Common.Internals;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.ComponentModel;

namespace Evsanix.DataCapture.Barcode.Find.Capture
{
    public class BarcodeFindItemContent
    {
        static BarcodeFindItemContent()
        {
            Container.Register<IBarcodeFindItemContent>(p =>
            {
                var info = (string)p["info"];
                var additionalInfo = (string)p["additionalInfo"];
                // Each value is cast from the dictionary; a null entry casts to null and is passed
                // on to the proxy, where a null image becomes a null Java reference.
                var image = (Bitmap)p["image"];
                return new Platform.Android.BarcodeFindItemContentProxy(info, additionalInfo, image);
            });
        }

        /// <summary>
        /// Wraps an existing implementation, which must not be null, and sets its Owner back to
        /// this wrapper.
        /// </summary>
        internal BarcodeFindItemContent(IBarcodeFindItemContent implementation)
        {
            Implementation = ArgumentValidation
                .RequireNotNull(implementation, nameof(implementation));
            Implementation.Owner = this;
        }

        internal IBarcodeFindItemContent Implementation { get; }

        public BarcodeFindItemContent(string info, string additionalInfo, Bitmap image)
        {
            Implementation = Container.Resolve<IBarcodeFindItemContent>(new Dictionary<string, object>()
            {
                { "info", info },
                { "additionalInfo", additionalInfo },
                { "image", image }
            });

            Implementation.Owner = this;
        }

        /// <summary>
        /// Gets the primary information of the barcode.
        /// </summary>
        public string Info => Implementation.Info;

        /// <summary>
        /// Gets the secondary information of the barcode.
        /// </summary>
        public string AdditionalInfo => Implementation.AdditionalInfo;

        /// <summary>
        /// Gets the image to display.
        /// </summary>
        public Bitmap Image => Implementation.Image;
    }
}
