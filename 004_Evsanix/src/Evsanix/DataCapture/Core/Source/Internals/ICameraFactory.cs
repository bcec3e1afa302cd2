/*
 * Exposes whether macro mode is available and accepts a provider delegate for that answer.
 */
using System;

namespace Evsanix.DataCapture.Core.Source.Internals
{
    internal interface ICameraFactory
    {
        bool MacroModeAvailable { get; }

        void RegisterMacroModeAvailabilityProvider(Func<bool> provider);
    }
}
