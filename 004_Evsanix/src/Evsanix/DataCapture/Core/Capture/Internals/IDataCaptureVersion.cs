/*
 * Holds a settable static delegate that the public DataCaptureVersion class assigns and then calls
 * to read the version.
 */
using System;

namespace Evsanix.DataCapture.Core.Capture.Internals
{
    internal interface IDataCaptureVersion
    {
        public static Func<string> Version { get; set; }
    }
}
