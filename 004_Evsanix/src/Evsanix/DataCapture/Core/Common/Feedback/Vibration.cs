using System;
using System.Collections.Generic;
using System.Threading;

using Evsanix.DataCapture.Core.Common.Feedback.Internals;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Core.Common.Feedback
{
    /// <summary>
    /// Class that encapsulates the logic to trigger user feedback vibration.
    /// </summary>
    /// <remarks>
    /// This class defines the expectations concerning a vibration's implementation.
    /// In practice vibration are instanced by <see cref="DefaultVibration"/>.
    /// </remarks>
    public class Vibration
    {
        /// <summary>
        /// Built lazily, and under a race there may be extra instances, but only one is ever
        /// published.
        /// </summary>
        private static readonly Lazy<Vibration> defaultInstance = new(() => new(Internals.VibrationType.Default), LazyThreadSafetyMode.PublicationOnly);

        static Vibration()
        {
            // Registered with no name, so the unnamed Resolve in the constructor gets this
            // factory.
            Container.Register<IVibration>((IDictionary<string, object> p) =>
                {
                    // The type is read and then left unused; every vibration type resolves to the
                    // platform default vibration.
                    VibrationType type = (VibrationType)(p["type"]);
                    return Platform.Android.VibrationProxy.GetDefault();
                }
            );
        }

        internal IVibration Implementation { get; private set; }

        internal Vibration(VibrationType type)
        {
            // The key "type" has to stay identical to the one read in the factory above, or the
            // lookup throws KeyNotFoundException.
            Implementation = Container.Resolve<IVibration>(new Dictionary<string, object>()
            {
                {"type", type }
            });
            Implementation.Owner = this;
        }

        internal Vibration(IVibration implementation)
        {
            Implementation = ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
            Implementation.Owner = this;
        }

        /// <summary>
        /// Gets the default user feedback vibration used when a scan is valid.
        /// </summary>
        /// <value>
        /// Vibration that corresponds to the standard success vibration.
        /// </value>
        public static Vibration DefaultVibration => defaultInstance.Value;
    }
}
