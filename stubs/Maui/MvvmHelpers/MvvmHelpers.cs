// Stand-in for the MvvmHelpers package (see README): the app's files import its namespace and call
// nothing in it; their models and collections are the app's own. (The served Refractored.MvvmHelpers
// does not fit: its ObservableRangeCollection makes the app's own one ambiguous where both
// namespaces are imported.)
namespace MvvmHelpers;

static class NamespaceMarker { }
