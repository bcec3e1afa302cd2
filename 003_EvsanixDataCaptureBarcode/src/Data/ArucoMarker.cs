/*
 * Wraps a platform ArUco marker. The static constructor registers an "ArucoMarker" factory that
 * builds an ArucoMarkerProxy from a size and a byte array. The constructor resolves that factory
 * and links the proxy back to this wrapper through Owner.
 */
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Data.Internals;
using Evsanix.DataCapture.Barcode.Data.Platform.Android;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Data;

namespace Evsanix.DataCapture.Barcode.Data
{
    public class ArucoMarker
    {
        static ArucoMarker()
        {
            Container.Register<IArucoMarker>("ArucoMarker", parameters =>
            {
                var markerSize = (int)parameters["markerSize"];
                var markerData = (byte[])parameters["markerData"];

                return ArucoMarkerProxy.CreateProxy(markerSize, markerData);
            });
        }

        internal IArucoMarker Implementation { get; private set; }

        internal ArucoMarker(int markerSize, byte[] markerData)
        {
            Implementation = Container.Resolve<IArucoMarker>("ArucoMarker",
                paramsDictionary: new Dictionary<string, object>
                    { { "markerSize", markerSize }, {"markerData", markerData} });
            Implementation.Owner = this;
        }
        
        /// <summary>
        /// Size and Data are read from the implementation on every access rather than stored here;
        /// for the Android proxy, each Data read returns a fresh array.
        /// </summary>
        public int Size => Implementation.Size;
        public byte[] Data => Implementation.Data;

        public static ArucoMarker Create(int markerSize, byte[] markerData)
        {
            return new ArucoMarker(markerSize, markerData);
        }
    }
}
