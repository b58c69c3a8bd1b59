/*
 * Native callback signatures: JNI environment and class pointers first, then arguments, with Java
 * object references passed as IntPtr.
 */
using System;

using Android.Runtime;

delegate int _JniMarshal_PPJLLLLL_I (IntPtr jnienv, IntPtr klass, 
    long p0, IntPtr p1, IntPtr p2, IntPtr p3, IntPtr p4, IntPtr p5);

delegate int _JniMarshal_PPLI_I (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1);
