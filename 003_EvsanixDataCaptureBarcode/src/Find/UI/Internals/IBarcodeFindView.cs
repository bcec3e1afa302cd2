namespace Evsanix.DataCapture.Barcode.Find.UI.Internals
{
    /// <summary>
    /// The platform side of a <see cref="BarcodeFindView"/>, as the container hands it out.
    /// </summary>
    internal interface IBarcodeFindView
    {
    }
}
