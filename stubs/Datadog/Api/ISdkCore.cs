// Stand-in for the logging library's core (see README): the SDK instance that features attach to.
using Android.Runtime;

namespace Datadog.Android.Api;

[Register("com/datadog/android/api/SdkCore", "", "")]
public interface ISdkCore : IJavaObject
{
}
