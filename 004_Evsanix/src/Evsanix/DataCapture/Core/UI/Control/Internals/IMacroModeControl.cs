namespace Evsanix.DataCapture.Core.UI.Control.Internals
{
    /// <summary>
    /// The macro mode switch; a platform offers it through IPlatformSpecificFeature.
    /// </summary>
    internal interface IMacroModeControl
    {
    }
}
