/*
 * Holds the texts and accessibility descriptions for four toolbar toggles: audio, vibration, strap
 * mode and color scheme. Its public constructor resolves the implementation from Container without
 * parameters, so a matching registration must already exist when anyone calls new. Each toggle has
 * an on text, an off text and a content description. Every property forwards get and set to the
 * implementation and keeps nothing in the wrapper.
 */
using Evsanix.DataCapture.Barcode.Count.UI.Internals;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Count.UI
{
    public class BarcodeCountToolbarSettings
    {
        internal IBarcodeCountToolbarSettings Implementation { get; private set; }

        public BarcodeCountToolbarSettings()
        {
            // Unlike the status types, this class registers no factory of its own before it
            // resolves, and no parameters are passed in.
            Implementation = Container.Resolve<IBarcodeCountToolbarSettings>();
            Implementation.Owner = this;
        }

        /// <summary>
        /// On and off texts are kept separate so the button can show a different label for each
        /// state.
        /// </summary>
        public string AudioOnButtonText
        {
            get => Implementation.AudioOnButtonText;
            set => Implementation.AudioOnButtonText = value;
        }

        public string AudioOffButtonText
        {
            get => Implementation.AudioOffButtonText;
            set => Implementation.AudioOffButtonText = value;
        }

        /// <summary>
        /// A content description is the Android accessibility text for the button, kept apart from
        /// its visible labels.
        /// </summary>
        public string AudioButtonContentDescription
        {
            get => Implementation.AudioButtonContentDescription;
            set => Implementation.AudioButtonContentDescription = value;
        }

        public string VibrationOnButtonText
        {
            get => Implementation.VibrationOnButtonText;
            set => Implementation.VibrationOnButtonText = value;
        }

        public string VibrationOffButtonText
        {
            get => Implementation.VibrationOffButtonText;
            set => Implementation.VibrationOffButtonText = value;
        }

        public string VibrationButtonContentDescription
        {
            get => Implementation.VibrationButtonContentDescription;
            set => Implementation.VibrationButtonContentDescription = value;
        }

        /// <summary>
        /// Strap mode follows the same three-part pattern of on text, off text and description as
        /// audio and vibration.
        /// </summary>
        public string StrapModeOnButtonText
        {
            get => Implementation.StrapModeOnButtonText;
            set => Implementation.StrapModeOnButtonText = value;
        }

        public string StrapModeOffButtonText
        {
            get => Implementation.StrapModeOffButtonText;
            set => Implementation.StrapModeOffButtonText = value;
        }

        public string StrapModeButtonContentDescription
        {
            get => Implementation.StrapModeButtonContentDescription;
            set => Implementation.StrapModeButtonContentDescription = value;
        }

        /// <summary>
        /// Color scheme uses the same three-part pattern as the other toggles.
        /// </summary>
        public string ColorSchemeOnButtonText
        {
            get => Implementation.ColorSchemeOnButtonText;
            set => Implementation.ColorSchemeOnButtonText = value;
        }

        public string ColorSchemeOffButtonText
        {
            get => Implementation.ColorSchemeOffButtonText;
            set => Implementation.ColorSchemeOffButtonText = value;
        }

        public string ColorSchemeButtonContentDescription
        {
            get => Implementation.ColorSchemeButtonContentDescription;
            set => Implementation.ColorSchemeButtonContentDescription = value;
        }
    }
}
