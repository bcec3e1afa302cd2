/*
 * Public wrapper for a status icon style whose behaviour lives in an IBarcodePickStatusIconStyle
 * implementation. The static WithIcon and WithColors factories delegate to an invoker resolved
 * from Container. The static constructor registers the Android invoker before any factory can run.
 * The internal constructor ties each implementation back to its wrapper through Owner.
 */
using Android.Graphics;

using Evsanix.DataCapture.Barcode.Pick.UI.Internals;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Pick.UI
{
    public abstract class BarcodePickStatusIconStyle
    {
        internal IBarcodePickStatusIconStyle Implementation { get; private set; }

        /// <summary>
        /// Lazy is needed because static field initializers run before the static constructor body,
        /// so an eager Resolve would come before the registration below; passing true makes the
        /// first Value read thread-safe.
        /// </summary>
        private static readonly System.Lazy<IBarcodePickStatusIconStyleInvoker> Invoker =
            new System.Lazy<IBarcodePickStatusIconStyleInvoker>(Container.Resolve<IBarcodePickStatusIconStyleInvoker>, true);

        static BarcodePickStatusIconStyle()
        {
            Container.Register<IBarcodePickStatusIconStyleInvoker>(
                () => new Platform.Android.BarcodePickStatusIconStyleInvoker());
        }

        internal BarcodePickStatusIconStyle(IBarcodePickStatusIconStyle implementation)
        {
            Implementation = ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
            Implementation.Owner = this;
        }

        public static BarcodePickStatusIconStyle WithIcon(Bitmap icon, string text)
        {
            return Invoker.Value.WithIcon(icon, text);
        }

        public static BarcodePickStatusIconStyle WithColors(Color iconColor, Color iconBackgroundColor, string text)
        {
            return Invoker.Value.WithColors(iconColor, iconBackgroundColor, text);
        }
    }
}
