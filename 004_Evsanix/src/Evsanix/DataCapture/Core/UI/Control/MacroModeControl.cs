using System;
using Evsanix.DataCapture.Core.UI.Control.Platform.Android;

namespace Evsanix.DataCapture.Core.UI.Control
{
    /// <summary>
    /// The macro mode switch. Android has no macro mode control, so it has no platform control.
    /// </summary>
    public class MacroModeControl : IControl
    {
        IControlProxy IControl.GetProxy()
            => throw new PlatformNotSupportedException("Macro mode control is not supported on Android.");
    }
}
