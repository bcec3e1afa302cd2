/*
 * Declares the members a symbology description implementation supplies, with IOwner tying each
 * implementation to its SymbologyDescription wrapper; SymbologyDescription forwards its public
 * properties here.
 */
using System.Collections;
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Data;

namespace Evsanix.DataCapture.Barcode.Data.Internals
{
    interface ISymbologyDescription : IOwner<SymbologyDescription>
    {
        
        string Identifier { get; }
        string ReadableName { get; }
        bool IsAvailable { get; }
        bool IsColorInvertible { get; }
        Range ActiveSymbolCountRange { get; }
        Range DefaultSymbolCountRange { get; }
        ICollection<string> SupportedExtensions { get; }
        Symbology Symbology { get; }
        /// <summary>
        /// Static, so it belongs to the interface itself; SymbologyDescription.All returns this
        /// value directly.
        /// </summary>
        public static ICollection<SymbologyDescription> All { get; }
    }
}
