namespace Evsanix.DataCapture.Barcode.Data
{
    /// <summary>
    /// The barcode symbologies a capture mode can decode. Each has one Android value, mapped by the
    /// ToNative and FromNative extensions.
    /// </summary>
    public enum Symbology
    {
        Ean13Upca,
        Upce,
        Ean8,
        Code39,
        Code93,
        Code128,
        Code11,
        Code25,
        Codabar,
        InterleavedTwoOfFive,
        MsiPlessey,
        Qr,
        DataMatrix,
        Aztec,
        MaxiCode,
        DotCode,
        Kix,
        Rm4scc,
        Gs1Databar,
        Gs1DatabarExpanded,
        Gs1DatabarLimited,
        Pdf417,
        MicroPdf417,
        MicroQr,
        Code32,
        Lapa4sc,
        IataTwoOfFive,
        MatrixTwoOfFive,
        UspsIntelligentMail,
        ArUco,
        Upu4State,
        AustralianPost,
        FrenchPost,
    }
}
