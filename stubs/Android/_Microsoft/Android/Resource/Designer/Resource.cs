// Stand-in for the Android platform (see README): the base of a library's Resource class, which the
// Android build generates from the resources. A library without resources gets it empty.
namespace _Microsoft.Android.Resource.Designer;

public partial class Resource
{
}
