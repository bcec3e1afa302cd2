/*
 * Declares an obsolete abstract Java peer type bound to a JNI class name; its internal constructor
 * means only code in this assembly can derive from it.
 */
using System;
using Android.Runtime;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Feedback
{
    [Register("mono/internal/com/evsanix/datacapture/core/internal/sdk/feedback/FeedbackEmitter", DoNotGenerateAcw = true)]
    [Obsolete("Use the 'Com.Evsanix.Datacapture.Core.Internal.Sdk.Feedback.IFeedbackEmitter' type. This class will be removed in a future release.")]
    public abstract class FeedbackEmitter : global::Java.Lang.Object
    {
        internal FeedbackEmitter()
        {
        }
    }
}
