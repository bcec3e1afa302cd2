/*
 * Declares the internal contract of a capture context: an asynchronously set frame source,
 * registration of listeners and modes, license info, settings application and release, and events
 * for frame processing, source, mode and status changes.
 */
using System;
using System.Threading.Tasks;
using Evsanix.DataCapture.Core.Source;

namespace Evsanix.DataCapture.Core.Capture.Internals;

internal interface IDataCaptureContext : Evsanix.DataCapture.Common.Internals.IOwner<DataCaptureContext>
{
    /// <summary>
    /// Returns a Task, so the new source may not be in place when the call returns; FrameSource is
    /// nullable and can be null when no source is set.
    /// </summary>
    Task SetFrameSourceAsync(IFrameSource frameSource);
    IFrameSource? FrameSource { get; }
  
    void AddListener(IDataCaptureContextListener listener);
    void RemoveListener(IDataCaptureContextListener listener);
  
    void AddFrameListener(IDataCaptureContextFrameListener listener);
    void RemoveFrameListener(IDataCaptureContextFrameListener listener);
  
    void AddMode(IDataCaptureMode mode);
    void SetMode(IDataCaptureMode mode);
    void RemoveMode(IDataCaptureMode mode);
  
    void RemoveAllModes();
    void RemoveCurrentMode();

    License.LicenseInfo LicenseInfo { get; }
  
    void Release();

    void ApplySettings(DataCaptureContextSettings settings);

    event EventHandler<FrameProcessingEventArgs>? FrameProcessingFinished;
    event EventHandler<FrameProcessingEventArgs>? FrameProcessingStarted;
    event EventHandler<FrameSourceChangedEventArgs>? FrameSourceChanged;
    event EventHandler<ModeChangedEventArgs>? ModeAdded;
    event EventHandler<ModeChangedEventArgs>? ModeRemoved;
    event EventHandler<StatusChangedEventArgs>? StatusChanged;
}
