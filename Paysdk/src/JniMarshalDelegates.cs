using System;

/// <summary>
/// Signature used by the listener invoker's onPayFinish callback.
/// </summary>
internal delegate void _JniMarshal_PPLLILILL_V(IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, int p2, IntPtr p3, int p4, IntPtr p5, IntPtr p6);
internal delegate void _JniMarshal_PPLLLLLLL_V(IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, IntPtr p4, IntPtr p5, IntPtr p6);
internal delegate void _JniMarshal_PPLL_V(IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);
internal delegate void _JniMarshal_PPL_V(IntPtr jnienv, IntPtr klass, IntPtr p0);
internal delegate void _JniMarshal_PP_V(IntPtr jnienv, IntPtr klass);
