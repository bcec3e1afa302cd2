using System.Collections.Generic;
using Android.Graphics;
using Evsanix.DataCapture.Barcode.Find.UI.Internals;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Find.UI
{
    /// <summary>
    /// Stores the settings to customize the <see cref="BarcodeFindView"/> appearance and behavior.
    /// </summary>
    public class BarcodeFindViewSettings
    {
        /// <summary>
        /// Registration keys for the container; each key selects a factory with its own Java
        /// constructor signature.
        /// </summary>
        private const string DefaultRegistrationName = "default";
        private const string CustomizedRegistrationName = "customized";
        private const string CustomizedWithHardwareKeyRegistrationName = "customized-hardware-key";

        /// <summary>
        /// The static constructor registers the factories once per process, before any instance can
        /// resolve them.
        /// </summary>
        static BarcodeFindViewSettings()
        {
            Container.Register<IBarcodeFindViewSettings>(DefaultRegistrationName, () =>
            {
                return new BarcodeFindViewSettingsProxy();
            });
            // Parameter keys must match the dictionary keys used in the constructors below; a
            // wrong key fails at resolve time.
            Container.Register<IBarcodeFindViewSettings>(CustomizedRegistrationName, (p) =>
            {
                var param0 = (Color)p["inListItemColor"];
                var param1 = (Color)p["notInListItemColor"];
                var param2 = (bool)p["soundEnabled"];
                var param3 = (bool)p["hapticEnabled"];

                // Color converts to a packed ARGB int, which is the form the Java constructor
                // takes.
                return new BarcodeFindViewSettingsProxy((int)param0, (int)param1, param2, param3);
            });
            Container.Register<IBarcodeFindViewSettings>(CustomizedWithHardwareKeyRegistrationName, (p) =>
            {
                var param0 = (Color)p["inListItemColor"];
                var param1 = (Color)p["notInListItemColor"];
                var param2 = (bool)p["soundEnabled"];
                var param3 = (bool)p["hapticEnabled"];
                var param4 = (bool)p["hardwareTriggerEnabled"];
                // An unboxed null stays null, so the Java constructor receives a null Integer
                // rather than 0.
                var param5 = (int?)p["hardwareTriggerKeyCode"];

                // Only a present key code is boxed into a Java Integer; otherwise null is passed.
                return new BarcodeFindViewSettingsProxy((int)param0, (int)param1, param2, param3, param4, param5.HasValue ? Java.Lang.Integer.ValueOf(param5.Value) : null);
            });
        }

        /// <summary>
        /// All getters forward to this Java-backed object, so values are only the ones set at
        /// construction time.
        /// </summary>
        internal IBarcodeFindViewSettings Implementation { get; private set; }

        /// <summary>
        /// Instantiates a <see cref="BarcodeFindViewSettings"/> with default settings.
        /// </summary>
        public BarcodeFindViewSettings()
        {
            // Uses the Java no-argument constructor, so every value comes from the Java defaults.
            Implementation = Container.Resolve<IBarcodeFindViewSettings>(DefaultRegistrationName);
            // Links the proxy back to this wrapper so code holding only the proxy can reach its
            // owner.
            Implementation.Owner = this;
        }

        /// <summary>
        /// Instantiates a <see cref="BarcodeFindViewSettings"/> with the given settings.
        /// </summary>
        /// <param name="inListItemColor"> The highlight color to paint the barcodes that match the list of expected items.
        /// </param>
        /// <param name="notInListItemColor"> The highlight color to paint the barcodes that DO NOT match the list of
        /// expected items.
        /// </param>
        /// <param name="soundEnabled"> True to enable device sound on found items. </param>
        /// <param name="hapticEnabled"> True to enable device vibration on found items. </param>
        public BarcodeFindViewSettings(Color inListItemColor,
          Color notInListItemColor,
          bool soundEnabled,
          bool hapticEnabled)
        {
            // Chooses the four-value Java constructor; hardware trigger values keep their Java
            // defaults.
            Implementation = Container.Resolve<IBarcodeFindViewSettings>(
                CustomizedRegistrationName,
                new Dictionary<string, object>
                {
                    { "inListItemColor", inListItemColor },
                    { "notInListItemColor", notInListItemColor },
                    { "soundEnabled", soundEnabled },
                    { "hapticEnabled", hapticEnabled }
                });
            Implementation.Owner = this;
        }

        /// <summary>
        /// Instantiates a <see cref="BarcodeFindViewSettings"/> with the given settings.
        /// </summary>
        /// <param name="inListItemColor"> The highlight color to paint the barcodes that match the list of expected items.
        /// </param>
        /// <param name="notInListItemColor"> The highlight color to paint the barcodes that DO NOT match the list of
        /// expected items.
        /// </param>
        /// <param name="soundEnabled"> True to enable device sound on found items. </param>
        /// <param name="hapticEnabled"> True to enable device vibration on found items. </param>
        /// <param name="hardwareTriggerEnabled"> True to enable the use of the hardware trigger.</param>
        /// <param name="hardwareTriggerKeyCode"> The key code for the hardware trigger. </param>
        public BarcodeFindViewSettings(
          Color inListItemColor,
          Color notInListItemColor,
          bool soundEnabled,
          bool hapticEnabled,
          bool hardwareTriggerEnabled,
          int? hardwareTriggerKeyCode)
        {
            // Chooses the six-value Java constructor; a null key code is passed on as null.
            Implementation = Container.Resolve<IBarcodeFindViewSettings>(
                CustomizedWithHardwareKeyRegistrationName,
                new Dictionary<string, object>
                {
                    { "inListItemColor", inListItemColor },
                    { "notInListItemColor", notInListItemColor },
                    { "soundEnabled", soundEnabled },
                    { "hapticEnabled", hapticEnabled },
                    { "hardwareTriggerEnabled", hardwareTriggerEnabled },
                    { "hardwareTriggerKeyCode", hardwareTriggerKeyCode }
                });
            Implementation.Owner = this;
        }

        /// <summary>
        /// Gets the highlight color to paint the Barcodes that match the list of expected items.
        /// </summary>
        /// <value> The highlight color to paint the Barcodes that match the list of expected items. </value>
        public Color InListItemColor => Implementation.InListItemColor;

        /// <summary>
        /// Gets the highlight color to paint the Barcodes that DO NOT match the list of expected items.
        /// </summary>
        /// <value>
        /// The highlight color to paint the Barcodes that DO NOT match the list of expected items.
        /// </value>
        public Color NotInListItemColor => Implementation.NotInListItemColor;

        /// <summary>
        /// Whether to enable or not the device sound on found items.
        /// </summary>
        public bool SoundEnabled => Implementation.SoundEnabled;

        /// <summary>
        /// Whether to enable or not the device vibration on found items.
        /// </summary>
        public bool HapticEnabled => Implementation.HapticEnabled;

        /// <summary>
        /// Whether to enable or not the hardware trigger.
        /// </summary>
        public bool HardwareTriggerEnabled => Implementation.HardwareTriggerEnabled;

        /// <summary>
        /// The hardware trigger key code.
        /// </summary>
        public int? HardwareTriggerKeyCode => Implementation.HardwareTriggerKeyCode;
    }
}
