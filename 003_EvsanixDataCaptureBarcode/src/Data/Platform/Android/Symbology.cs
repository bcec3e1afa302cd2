/*
 * Exposes each Java Symbology enum constant as a static property that reads the matching static
 * field through JNI and wraps it as a managed Symbology. One shared JniPeerMembers object for the
 * Java class serves both these field reads and the binding runtime's lookups of the class and
 * managed type. Nothing is cached here, so every property access repeats the field read.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Data.Platform.Android
{
    /// <summary>
    /// Binding of the Java Symbology enum. Each constant is read from its Java static field.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/data/Symbology", DoNotGenerateAcw = true)]
    public sealed class Symbology : Java.Lang.Enum
    {
        /// <summary>
        /// Bound to the Java class by its JNI name. The same name appears in the Register attribute
        /// and in the field signature built by Constant, and all three must agree for the lookups
        /// to succeed.
        /// </summary>
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/barcode/data/Symbology", typeof(Symbology));

        /// <summary>
        /// Each Register value matches the Java field name passed to Constant, so adding a constant
        /// means using the same name in both places.
        /// </summary>
        [Register("EAN13_UPCA")]
        public static Symbology Ean13Upca => Constant("EAN13_UPCA");

        [Register("UPCE")]
        public static Symbology Upce => Constant("UPCE");

        [Register("EAN8")]
        public static Symbology Ean8 => Constant("EAN8");

        [Register("CODE39")]
        public static Symbology Code39 => Constant("CODE39");

        [Register("CODE93")]
        public static Symbology Code93 => Constant("CODE93");

        [Register("CODE128")]
        public static Symbology Code128 => Constant("CODE128");

        [Register("CODE11")]
        public static Symbology Code11 => Constant("CODE11");

        [Register("CODE25")]
        public static Symbology Code25 => Constant("CODE25");

        [Register("CODABAR")]
        public static Symbology Codabar => Constant("CODABAR");

        [Register("INTERLEAVED_TWO_OF_FIVE")]
        public static Symbology InterleavedTwoOfFive => Constant("INTERLEAVED_TWO_OF_FIVE");

        [Register("MSI_PLESSEY")]
        public static Symbology MsiPlessey => Constant("MSI_PLESSEY");

        [Register("QR")]
        public static Symbology Qr => Constant("QR");

        [Register("DATA_MATRIX")]
        public static Symbology DataMatrix => Constant("DATA_MATRIX");

        [Register("AZTEC")]
        public static Symbology Aztec => Constant("AZTEC");

        [Register("MAXI_CODE")]
        public static Symbology MaxiCode => Constant("MAXI_CODE");

        [Register("DOT_CODE")]
        public static Symbology DotCode => Constant("DOT_CODE");

        [Register("KIX")]
        public static Symbology Kix => Constant("KIX");

        [Register("RM4SCC")]
        public static Symbology Rm4scc => Constant("RM4SCC");

        [Register("GS1_DATABAR")]
        public static Symbology Gs1Databar => Constant("GS1_DATABAR");

        [Register("GS1_DATABAR_EXPANDED")]
        public static Symbology Gs1DatabarExpanded => Constant("GS1_DATABAR_EXPANDED");

        [Register("GS1_DATABAR_LIMITED")]
        public static Symbology Gs1DatabarLimited => Constant("GS1_DATABAR_LIMITED");

        [Register("PDF417")]
        public static Symbology Pdf417 => Constant("PDF417");

        [Register("MICRO_PDF417")]
        public static Symbology MicroPdf417 => Constant("MICRO_PDF417");

        [Register("MICRO_QR")]
        public static Symbology MicroQr => Constant("MICRO_QR");

        [Register("CODE32")]
        public static Symbology Code32 => Constant("CODE32");

        [Register("LAPA4SC")]
        public static Symbology Lapa4sc => Constant("LAPA4SC");

        [Register("IATA_TWO_OF_FIVE")]
        public static Symbology IataTwoOfFive => Constant("IATA_TWO_OF_FIVE");

        [Register("MATRIX_TWO_OF_FIVE")]
        public static Symbology MatrixTwoOfFive => Constant("MATRIX_TWO_OF_FIVE");

        [Register("USPS_INTELLIGENT_MAIL")]
        public static Symbology UspsIntelligentMail => Constant("USPS_INTELLIGENT_MAIL");

        [Register("ARUCO")]
        public static Symbology ArUco => Constant("ARUCO");

        [Register("UPU_4STATE")]
        public static Symbology Upu4State => Constant("UPU_4STATE");

        [Register("AUSTRALIAN_POST")]
        public static Symbology AustralianPost => Constant("AUSTRALIAN_POST");

        [Register("FRENCH_POST")]
        public static Symbology FrenchPost => Constant("FRENCH_POST");

        /// <summary>
        /// Points the runtime at the shared members object, so JNI calls on this instance resolve
        /// against the Java Symbology class.
        /// </summary>
        public override JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// The Java class handle here and the managed type below both come from _members; the
        /// binding runtime reads them as this type's reference points.
        /// </summary>
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Wraps an existing Java reference, and transfer says whether the wrapper takes over the
        /// handle. It is internal, so code outside this assembly can't create one; instances here
        /// come only from Constant.
        /// </summary>
        internal Symbology(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Builds a JNI field signature from the name and the type descriptor; for example, "QR"
        /// becomes "QR.Lcom/evsanix/datacapture/barcode/data/Symbology;". It then reads that static
        /// field and hands the returned local reference to GetObject with TransferLocalRef, so the
        /// managed wrapper takes over that reference instead of leaving it open.
        /// </summary>
        private static Symbology Constant(string name)
            => GetObject<Symbology>(
                _members.StaticFields.GetObjectValue(name + ".Lcom/evsanix/datacapture/barcode/data/Symbology;").Handle,
                JniHandleOwnership.TransferLocalRef);
    }
}
