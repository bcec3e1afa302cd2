/// <summary>
/// Declares JNI marshaling delegate types. Each takes the JNI environment and class handles first,
/// followed by its marshaled arguments.
/// </summary>
internal delegate void _JniMarshal_PPLI_V (nint jnienv, nint klass, nint p0, int p1);
internal delegate void _JniMarshal_PPLZ_V (nint jnienv, nint klass, nint p0, bool p1);
internal delegate bool _JniMarshal_PPL_Z (nint jnienv, nint klass, nint p0);
internal delegate nint _JniMarshal_PPZ_L (nint jnienv, nint klass, bool p0);
internal delegate long _JniMarshal_PP_J (nint jnienv, nint klass);
