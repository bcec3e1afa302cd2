namespace Evsanix.DataCapture.Core.Common.Feedback.Platform.Android
{
    /// <summary>
    /// A Java Sound played from an asset of the app.
    /// </summary>
    public sealed class AssetSoundProxy : SoundProxy
    {
        public AssetSoundProxy(string assetName) : base(assetName)
        {
        }
    }
}
