/*
 * Describes a barcode symbology by wrapping an ISymbologyDescription implementation, which can be
 * looked up by string identifier, built from a Symbology value, or supplied directly. The static
 * constructor registers an "identifier" factory and a "symbology" factory in Container. The
 * matching constructors resolve them with a one-entry parameter dictionary and link the result
 * back through Owner. The public properties forward to the implementation, with Available and
 * ColorInvertible mapping IsAvailable and IsColorInvertible.
 */
using System.Collections;
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Data.Internals;
using Evsanix.DataCapture.Barcode.Data.Platform.Android;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Data;
using Evsanix.DataCapture.Barcode.Extensions.Android;

namespace Evsanix.DataCapture.Barcode.Data
{
    public class SymbologyDescription
    {
        static SymbologyDescription()
        {
            Container.Register<ISymbologyDescription>("identifier", parameters =>
            {
                var identifier = (string)parameters["identifier"];
                return SymbologyDescriptionProxy.ForIdentifierProxy(identifier);
            });

            Container.Register<ISymbologyDescription>("symbology", parameters =>
            {
                var symbology = (Symbology)parameters["symbology"];
                // The Symbology is converted to its native Android form before the proxy is
                // created.
                return SymbologyDescriptionProxy.CreateProxy(symbology.ToNative());
            });
        }

        internal ISymbologyDescription Implementation { get; private set; }

        internal SymbologyDescription(string identifier)
        {
            Implementation = Container.Resolve<ISymbologyDescription>("identifier",
                paramsDictionary: new Dictionary<string, object>
                    { { "identifier", identifier } });
            Implementation.Owner = this;
        }

        /// <summary>
        /// Wraps an implementation that already exists, with no Container lookup.
        /// </summary>
        internal SymbologyDescription(ISymbologyDescription implementation)
        {
            Implementation = ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
            Implementation.Owner = this;
        }

        public SymbologyDescription(Symbology symbology)
        {
            Implementation = Container.Resolve<ISymbologyDescription>("symbology",
                paramsDictionary: new Dictionary<string, object>
                    { { "symbology", symbology } });
            Implementation.Owner = this;
        }

        public static SymbologyDescription ForIdentifier(string identifier)
        {
            // identifier passes through ArgumentValidation.RequireNotNull before it reaches the
            // "identifier" factory, which forwards it to
            // SymbologyDescriptionProxy.ForIdentifierProxy.
            return new SymbologyDescription(ArgumentValidation.RequireNotNull(identifier, nameof(identifier)));
        }

        public static ICollection<SymbologyDescription> All()
        {
            // Returns the interface's static All value as it stands, with no copy made here.
            return ISymbologyDescription.All;
        }

        public string Identifier => Implementation.Identifier;

        public string ReadableName => Implementation.ReadableName;

        public bool Available => Implementation.IsAvailable;

        public bool ColorInvertible => Implementation.IsColorInvertible;

        public Range ActiveSymbolCountRange => Implementation.ActiveSymbolCountRange;

        public Range DefaultSymbolCountRange => Implementation.DefaultSymbolCountRange;

        public ICollection<string> SupportedExtensions => Implementation.SupportedExtensions;

        public Symbology Symbology => Implementation.Symbology;
    }
}
