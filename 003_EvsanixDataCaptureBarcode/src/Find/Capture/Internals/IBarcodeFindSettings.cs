/*
 * Describes the platform-side find settings: which symbologies are enabled, the settings for each
 * symbology, and named properties read and written by string name.
 */
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Capture;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Find.Capture.Internals
{
    /// <summary>
    /// The platform side of <see cref="BarcodeFindSettings"/>.
    /// </summary>
    internal interface IBarcodeFindSettings : IOwner<BarcodeFindSettings>
    {
        ICollection<Symbology> EnabledSymbologies { get; }

        SymbologySettings GetSymbologySettings(Symbology symbology);

        void EnableSymbologies(ICollection<Symbology> symbologies);

        void EnableSymbology(Symbology symbology, bool enabled);

        void SetProperty(string name, object value);

        object GetProperty(string name);

        T GetProperty<T>(string name);

        /// <summary>
        /// Reports a failed read through its return value instead of an exception.
        /// </summary>
        bool TryGetProperty<T>(string name, out T result);
    }
}
