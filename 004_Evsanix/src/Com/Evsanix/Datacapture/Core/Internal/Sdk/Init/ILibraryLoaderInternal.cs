using System.Collections.Generic;
using Android.Runtime;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Init
{
    /// <summary>
    /// Binding of the Java interface that loads the SDK's native libraries and reports how.
    /// </summary>
    [Register("com/evsanix/datacapture/core/internal/sdk/init/LibraryLoaderInternal", "", "Com.Evsanix.Datacapture.Core.Internal.Sdk.Init.ILibraryLoaderInternalInvoker")]
    public interface ILibraryLoaderInternal : IJavaObject
    {
        bool LoadingFailed { get; }

        IDictionary<string, LoadMethod> LoadedLibs { get; }

        bool WorkaroundApplied { get; }

        bool LoadLibsIfNeeded(params string[] soLibNames);

        string BuildLogs();

        void ClearLogs();
    }
}
