/*
 * Helpers that turn a missing platform overlay or a mismatched proxy type into an exception naming
 * the type, rather than passing null on.
 */
using System;
using Android.Runtime;
using Evsanix.DataCapture.Core.UI.Overlay.Platform.Android;

namespace Evsanix.DataCapture.Core.UI.Overlay
{
    internal static class DataCaptureOverlayExtensions
    {
        /// <summary>
        /// The platform overlay behind the overlay; an overlay without one throws.
        /// </summary>
        internal static IDataCaptureOverlayProxy GetPlatformSafeWrapper(this IDataCaptureOverlay overlay)
            => overlay.GetProxy() ?? throw new InvalidOperationException($"{overlay.GetType().Name} has no platform overlay.");

        /// <summary>
        /// The as cast gives null on a mismatch, and ?? turns that into an InvalidCastException.
        /// </summary>
        internal static T CastToProxy<T>(this IJavaObject wrapper) where T : class, IJavaObject
            => wrapper as T ?? throw new InvalidCastException($"{wrapper.GetType().Name} is not a {typeof(T).Name}.");
    }
}
