// Stand-in for the Android platform (see README): java.lang.reflect, which the project's files
// import and take nothing from.
namespace Java.Lang.Reflect;

static class NamespaceMarker
{
}
