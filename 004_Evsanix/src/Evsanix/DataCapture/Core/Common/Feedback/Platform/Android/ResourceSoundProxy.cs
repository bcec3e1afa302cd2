namespace Evsanix.DataCapture.Core.Common.Feedback.Platform.Android
{
    /// <summary>
    /// A Java Sound played from a raw resource of the app.
    /// </summary>
    public sealed class ResourceSoundProxy : SoundProxy
    {
        public ResourceSoundProxy(int resourceId) : base(resourceId)
        {
        }
    }
}
