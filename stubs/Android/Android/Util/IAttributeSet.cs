// Stand-in for the Android platform (see README): the attributes of a view's layout element.
using Android.Runtime;

namespace Android.Util;

[Register("android/util/AttributeSet", "", "Android.Util.IAttributeSetInvoker")]
public interface IAttributeSet : IJavaObject
{
}
