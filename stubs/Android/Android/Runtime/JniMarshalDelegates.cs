// Stand-in for the Android platform (see README): the signatures of the callbacks that Java would
// call into bound code (P: pointer, L: object reference, I: int, F: float, Z: boolean, V: void;
// before and after _).
public delegate void _JniMarshal_PP_V(IntPtr jnienv, IntPtr klass);
public delegate bool _JniMarshal_PP_Z(IntPtr jnienv, IntPtr klass);
public delegate IntPtr _JniMarshal_PP_L(IntPtr jnienv, IntPtr klass);
public delegate int _JniMarshal_PP_I(IntPtr jnienv, IntPtr klass);
public delegate float _JniMarshal_PP_F(IntPtr jnienv, IntPtr klass);
public delegate void _JniMarshal_PPZ_V(IntPtr jnienv, IntPtr klass, bool p0);
public delegate void _JniMarshal_PPL_V(IntPtr jnienv, IntPtr klass, IntPtr p0);
public delegate bool _JniMarshal_PPL_Z(IntPtr jnienv, IntPtr klass, IntPtr p0);
public delegate IntPtr _JniMarshal_PPL_L(IntPtr jnienv, IntPtr klass, IntPtr p0);
public delegate void _JniMarshal_PPLL_V(IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);
public delegate IntPtr _JniMarshal_PPLL_L(IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);
public delegate void _JniMarshal_PPLLI_V(IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, int p2);
public delegate void _JniMarshal_PPLLL_V(IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, IntPtr p2);
public delegate void _JniMarshal_PPLLLL_V(IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3);
public delegate void _JniMarshal_PPI_V(IntPtr jnienv, IntPtr klass, int p0);
public delegate void _JniMarshal_PPF_V(IntPtr jnienv, IntPtr klass, float p0);
public delegate void _JniMarshal_PPII_V(IntPtr jnienv, IntPtr klass, int p0, int p1);
