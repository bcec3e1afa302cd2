using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;

using Evsanix.DataCapture.Core.Common.Feedback.Internals;
using Evsanix.DataCapture.Common.Internals;



namespace Evsanix.DataCapture.Core.Common.Feedback
{
    /// <summary>
    /// Class that encapsulates the logic to play a user feedback sound.
    /// </summary>
    /// <remarks>
    /// This class defines the expectations concerning a sound's implementation.
    /// In practice sounds are instanced
    /// by <see cref="DefaultSound"/>, <see cref="Sound(string)"/>, or <see cref="Sound(int)"/>.
    /// </remarks>
    public class Sound
    {

        private const string DefaultRegistrationName = "default";
        private const string WithAssetRegistrationName = "assetName";
        private const string WithResourceRegistrationName = "resourceId";

        /// <summary>
        /// PublicationOnly lets racing threads each build a Sound; only one of them is kept, and
        /// each extra build still resolves a platform sound first.
        /// </summary>
        private static readonly Lazy<Sound> defaultInstance = new(() => new(), LazyThreadSafetyMode.PublicationOnly);

        /// <summary>
        /// Registrations happen in the static constructor, so they are always in place before any
        /// Sound constructor calls Resolve.
        /// </summary>
        static Sound()
        {
            Container.Register<ISound>(DefaultRegistrationName, () => Platform.Android.SoundProxy.GetDefault());
            Container.Register<ISound>(WithAssetRegistrationName, (IDictionary<string, object> p) =>
                {
                    // The dictionary key must match the registration name; the public string
                    // constructor uses the same constant for both.
                    string assetSound = (string)p[WithAssetRegistrationName];
                    return new Platform.Android.AssetSoundProxy(assetSound);
                }
            );
            Container.Register<ISound>(WithResourceRegistrationName, (IDictionary<string, object> p) =>
                {
                    // Unboxing assumes the value was stored as an int; a boxed value of any other
                    // type throws InvalidCastException.
                    int resourceSound = (int)p[WithResourceRegistrationName];
                    return new Platform.Android.ResourceSoundProxy(resourceSound);
                }
            );
        }

        internal ISound Implementation { get; private set; }
        internal Sound()
        {
            Implementation = Container.Resolve<ISound>(DefaultRegistrationName);
            // The back-reference is set right after resolving, so the implementation can reach the
            // public wrapper that owns it.
            Implementation.Owner = this;
        }

        internal Sound(ISound implementation)
        {
            Implementation = ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
            Implementation.Owner = this;
        }

        /// <summary>
        /// Initializes a new sound from an asset sound.
        /// </summary>
        /// <param name="assetName">The name of the asset sound file.</param>
        public Sound(string assetName)
        {
            Implementation = Container.Resolve<ISound>(WithAssetRegistrationName,
                new Dictionary<string, object>
                {
                    { WithAssetRegistrationName, ArgumentValidation.RequireNotNull(assetName, WithAssetRegistrationName) }
                });
            Implementation.Owner = this;
        }

        /// <summary>
        /// Initializes a new sound from a sound's resource.
        /// </summary>
        /// <param name="resourceId">The identifier of the resource to load the sound from.</param>
        public Sound(int resourceId)
        {
            Implementation = Container.Resolve<ISound>(WithResourceRegistrationName,
                new Dictionary<string, object>
                {
                    { WithResourceRegistrationName, resourceId}
                });
            Implementation.Owner = this;
        }

        /// <summary>
        /// Gets the default user feedback sound used when a scan is valid.
        /// </summary>
        /// <value>
        /// Sound that corresponds to the standard success beep.
        /// </value>
        public static Sound DefaultSound => defaultInstance.Value;
    }
}
