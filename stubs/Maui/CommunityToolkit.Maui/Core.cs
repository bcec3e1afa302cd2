// Stand-in for the CommunityToolkit.Maui.Core package (see README): the types of it that the app's
// files name. They also import Core.Extensions, Core.Platform and Extensions but call nothing in
// them, so those namespaces hold only a marker each.
namespace CommunityToolkit.Maui.Core
{
    public enum ExpandDirection { Down, Up }

    public class PopupClosedEventArgs(object result, bool wasDismissedByTappingOutsideOfPopup) : EventArgs
    {
        public object Result { get; } = result;
        public bool WasDismissedByTappingOutsideOfPopup { get; } = wasDismissedByTappingOutsideOfPopup;
    }
}

namespace CommunityToolkit.Maui.Core.Extensions
{
    static class NamespaceMarker { }
}

namespace CommunityToolkit.Maui.Core.Platform
{
    static class NamespaceMarker { }
}

namespace CommunityToolkit.Maui.Extensions
{
    static class NamespaceMarker { }
}
