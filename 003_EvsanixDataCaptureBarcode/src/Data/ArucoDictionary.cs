/*
 * Wraps a platform ArUco dictionary behind IArucoDictionary, built either from a preset or from a
 * marker size plus a list of markers. The static constructor registers one named factory per
 * construction path in Container. Each internal constructor resolves its factory by that name with
 * a parameter dictionary, then points the result's Owner back at this wrapper.
 */
using System.Collections.Generic;
using System.Linq;
using Evsanix.DataCapture.Barcode.Data.Internals;
using Evsanix.DataCapture.Barcode.Data.Platform.Android;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Data;
using Evsanix.DataCapture.Barcode.Extensions.Android;

namespace Evsanix.DataCapture.Barcode.Data
{
    public class ArucoDictionary
    {
        /// <summary>
        /// Runs before the first instance is built, so both factories are registered before either
        /// constructor calls Container.Resolve.
        /// </summary>
        static ArucoDictionary()
        {
            Container.Register<IArucoDictionary>("FromPreset", parameters =>
            {
                var preset = (ArucoDictionaryPreset)parameters["preset"];
                return ArucoDictionaryProxy.FromPresetProxy(preset.ToNative());
            });

            Container.Register<IArucoDictionary>("CreateWithMarkers", parameters =>
            {
                var markerSize = (int)parameters["markerSize"];
                // Each marker's Implementation is cast to ArucoMarkerProxy, so every marker must
                // be backed by the Android proxy. The keys read here must match the ones the
                // constructor puts in the parameter dictionary.
                var markers = (IList<ArucoMarker>)parameters["markers"];
                return ArucoDictionaryProxy.CreateWithMarkersProxy(markerSize,
                    markers.Select(marker => (ArucoMarkerProxy)marker.Implementation).ToList());
            });
        }

        internal IArucoDictionary Implementation { get; private set; }

        internal ArucoDictionary(ArucoDictionaryPreset preset)
        {
            Implementation = Container.Resolve<IArucoDictionary>("FromPreset",
                paramsDictionary: new Dictionary<string, object> { { "preset", preset } });
            Implementation.Owner = this;
        }

        internal ArucoDictionary(int markerSize, IList<ArucoMarker> markers)
        {
            Implementation = Container.Resolve<IArucoDictionary>("CreateWithMarkers",
                paramsDictionary: new Dictionary<string, object> { { "markerSize", markerSize }, { "markers", markers } });
            Implementation.Owner = this;
        }

        public static ArucoDictionary FromPreset(ArucoDictionaryPreset preset)
        {
            return new ArucoDictionary(preset);
        }

        public static ArucoDictionary CreateWithMarkers(int markerSize, IList<ArucoMarker> markers)
        {
            return new ArucoDictionary(markerSize, markers);
        }
    }
}
