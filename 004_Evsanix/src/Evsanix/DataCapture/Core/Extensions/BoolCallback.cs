/*
 * Adapts a .NET Action<bool> to the Java-side ICallback by unwrapping the boxed Java Boolean that
 * is passed to Run.
 */
using System;
using Evsanix.DataCapture.Core.Common.Async.Platform.Android;

namespace Evsanix.DataCapture.Core.Extensions
{
    class BoolCallback : Java.Lang.Object, ICallback
    {
        private Action<bool> whenDone;

        public BoolCallback(Action<bool> whenDone)
        {
            this.whenDone = whenDone;
        }

        public void Run(Java.Lang.Object value)
        {
            // A null value, or any value that is not a Boolean, is reported as true.
            whenDone((value as Java.Lang.Boolean)?.BooleanValue() ?? true);
        }
    }
}
