/*
 * Reports macro mode control as unsupported on Android. Callers should check
 * IsPlatformFeatureSupported first, because reading Feature always throws
 * PlatformNotSupportedException.
 */
using Evsanix.DataCapture.Core.UI.Control.Internals;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Core.UI.Control.Platform.Android;

internal class MacroModeControlFeature : IPlatformSpecificFeature<IMacroModeControl>
{
    public IMacroModeControl Feature => throw new PlatformNotSupportedException(
        "The MacroModeControl feature is not supported on the Android platform.");

    public bool IsPlatformFeatureSupported => false;
}
