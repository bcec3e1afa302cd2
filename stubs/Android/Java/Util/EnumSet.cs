// Stand-in for the Android platform (see README): java.util.EnumSet, a set of Java enum constants.
// No Java runs here: the factories answer what an absent Java class gives (no set), and an absent
// set contains nothing and takes no element.
using Android.Runtime;

namespace Java.Util;

[Register("java/util/EnumSet", DoNotGenerateAcw = true)]
public abstract class EnumSet : Lang.Object
{
    protected EnumSet(IntPtr javaReference, JniHandleOwnership transfer)
        : base(javaReference, transfer)
    {
    }

    public static EnumSet Of(Lang.Object e) => null;

    public static EnumSet Of(Lang.Object e1, Lang.Object e2) => null;

    public static EnumSet Of(Lang.Object e1, Lang.Object e2, Lang.Object e3) => null;

    public static EnumSet Of(Lang.Object e1, Lang.Object e2, Lang.Object e3, Lang.Object e4) => null;

    public static EnumSet Of(Lang.Object e1, Lang.Object e2, Lang.Object e3, Lang.Object e4, Lang.Object e5) => null;

    public static EnumSet NoneOf(Lang.Class elementType) => null;

    public virtual bool Add(Lang.Object e) => false;

    public virtual bool Contains(Lang.Object o) => false;
}
