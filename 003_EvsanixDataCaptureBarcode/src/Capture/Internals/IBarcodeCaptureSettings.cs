/*
 * Declares the platform settings behind BarcodeCaptureSettings: the time span for filtering
 * repeated codes, enabled symbologies and composite types, an optional location selection, battery
 * saving, scan intention and per-symbology settings. Symbologies are enabled singly, as a set or
 * by composite types. Named properties are read untyped or typed, and either form may yield null.
 */
using System;
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Area;
using Evsanix.DataCapture.Core.Source;

#nullable enable
namespace Evsanix.DataCapture.Barcode.Capture.Internals
{
    /// <summary>
    /// The platform side of <see cref="BarcodeCaptureSettings"/>.
    /// </summary>
    internal interface IBarcodeCaptureSettings : IOwner<BarcodeCaptureSettings>
    {
        TimeSpan CodeDuplicateFilter { get; set; }

        ICollection<Symbology> EnabledSymbologies { get; }

        CompositeType EnabledCompositeTypes { get; set; }

        ILocationSelection? LocationSelection { get; set; }

        BatterySavingMode BatterySaving { get; set; }

        ScanIntention ScanIntention { get; set; }

        SymbologySettings GetSymbologySettings(Symbology symbology);

        void EnableSymbology(Symbology symbology, bool enabled);

        void EnableSymbologies(ICollection<Symbology> symbologies);

        void EnableSymbologies(CompositeType compositeTypes);

        void SetProperty(string name, object? value);

        object? GetProperty(string name);

        T? GetProperty<T>(string name);

        bool TryGetProperty<T>(string name, out T? result);
    }
}
