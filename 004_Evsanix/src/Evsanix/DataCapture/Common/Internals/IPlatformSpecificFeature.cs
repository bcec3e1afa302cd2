namespace Evsanix.DataCapture.Common.Internals
{
    /// <summary>
    /// A feature that only some platforms offer; read Feature only when IsPlatformFeatureSupported.
    /// </summary>
    public interface IPlatformSpecificFeature<T>
    {
        T Feature { get; }

        bool IsPlatformFeatureSupported { get; }
    }
}
