namespace Evsanix.DataCapture.Core.UI.Internals
{
    /// <summary>
    /// The platform view behind the data capture view.
    /// </summary>
    public interface IDataCaptureView
    {
    }
}
