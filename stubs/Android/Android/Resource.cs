// Stand-in for the Android platform (see README): the framework's own resources that the app names,
// with the ids Android gives them.
namespace Android;

public sealed class Resource
{
    public sealed class Layout
    {
        public const int SimpleSpinnerItem = 17367048;
    }
}
