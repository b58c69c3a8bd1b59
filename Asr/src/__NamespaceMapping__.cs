#pragma warning disable 1591

/// <summary>
/// Each name encodes a JNI shape: PP for the env and object handles, then parameter codes, then the
/// return code. For example, PP_I returns int, which the getters use.
/// </summary>
delegate void _JniMarshal_PPDLL_V (nint jnienv, nint klass, double p0, nint p1, nint p2);
delegate void _JniMarshal_PPF_V (nint jnienv, nint klass, float p0);
delegate void _JniMarshal_PPI_V (nint jnienv, nint klass, int p0);
delegate void _JniMarshal_PPLL_V (nint jnienv, nint klass, nint p0, nint p1);
delegate nint _JniMarshal_PPL_L (nint jnienv, nint klass, nint p0);
delegate void _JniMarshal_PPL_V (nint jnienv, nint klass, nint p0);
delegate bool _JniMarshal_PPL_Z (nint jnienv, nint klass, nint p0);
delegate void _JniMarshal_PPZ_V (nint jnienv, nint klass, bool p0);
delegate float _JniMarshal_PP_F (nint jnienv, nint klass);
delegate int _JniMarshal_PP_I (nint jnienv, nint klass);
delegate nint _JniMarshal_PP_L (nint jnienv, nint klass);
delegate void _JniMarshal_PP_V (nint jnienv, nint klass);
delegate bool _JniMarshal_PP_Z (nint jnienv, nint klass);
