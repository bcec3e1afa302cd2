using Evsanix.DataCapture.Core.Common;
using Evsanix.DataCapture.Core.Data;
using Evsanix.DataCapture.Core.Source;

namespace Evsanix.DataCapture.Core.Capture
{
    /// <summary>
    /// Provides data for FrameProcessingStarted and FrameProcessingFinished events on <see cref="DataCaptureContext"/>.
    /// </summary>
    public class FrameProcessingEventArgs : System.EventArgs
    {
        /// <summary>
        /// The context that raised the event; handlers can use it without keeping their own
        /// reference.
        /// </summary>
        public DataCaptureContext DataCaptureContext { get; }
        /// <summary>
        /// The wrapper is built over native frame data that the listener disposes once the handlers
        /// return, so handlers should not keep it after the event.
        /// </summary>
        public IFrameData FrameData { get; }

        public FrameProcessingEventArgs(DataCaptureContext dataCaptureContext, IFrameData frameData)
        {
            DataCaptureContext = dataCaptureContext;
            FrameData = frameData;
        }
    }

    /// <summary>
    /// Provides data for FrameSourceChanged event on <see cref="DataCaptureContext"/>.
    /// </summary>
    public class FrameSourceChangedEventArgs : System.EventArgs
    {
        public DataCaptureContext DataCaptureContext { get; }
        /// <summary>
        /// This is null when the context no longer has a frame source.
        /// </summary>
        public IFrameSource? FrameSource { get; }

        public FrameSourceChangedEventArgs(DataCaptureContext dataCaptureContext, IFrameSource? frameSource)
        {
            DataCaptureContext = dataCaptureContext;
            FrameSource = frameSource;
        }
    }

    /// <summary>
    /// Provides data for ModeAdded and ModeRemoved events on <see cref="DataCaptureContext"/>.
    /// </summary>
    public class ModeChangedEventArgs : System.EventArgs
    {
        public DataCaptureContext DataCaptureContext { get; }
        /// <summary>
        /// The mode comes from the context's own record of added or removed modes, not from the
        /// native argument.
        /// </summary>
        public IDataCaptureMode Mode { get; }

        public ModeChangedEventArgs(DataCaptureContext dataCaptureContext, IDataCaptureMode mode)
        {
            DataCaptureContext = dataCaptureContext;
            Mode = mode;
        }
    }

    /// <summary>
    /// Provides data for StatusChanged event on <see cref="DataCaptureContext"/>.
    /// </summary>
    public class StatusChangedEventArgs : System.EventArgs
    {
        public DataCaptureContext DataCaptureContext { get; }
        /// <summary>
        /// This wraps the native status at the moment of the event.
        /// </summary>
        public ContextStatus Status { get; }

        public StatusChangedEventArgs(DataCaptureContext dataCaptureContext, ContextStatus status)
        {
            DataCaptureContext = dataCaptureContext;
            Status = status;
        }
    }
}
