/*
 * Delegate types for native callbacks, each taking the JNI environment and class or object
 * pointers first; _JniMarshal_PP_I backs the getErrorCode handler.
 */
using System;

internal delegate IntPtr _JniMarshal_PPLIIIILLL_L(IntPtr jnienv, IntPtr klass, IntPtr p0, int p1, int p2, int p3, int p4, IntPtr p5, IntPtr p6, IntPtr p7);
internal delegate IntPtr _JniMarshal_PPLIIIILL_L(IntPtr jnienv, IntPtr klass, IntPtr p0, int p1, int p2, int p3, int p4, IntPtr p5, IntPtr p6);
internal delegate void _JniMarshal_PPZ_V(IntPtr jnienv, IntPtr klass, bool p0);
internal delegate int _JniMarshal_PP_I(IntPtr jnienv, IntPtr klass);
internal delegate void _JniMarshal_PP_V(IntPtr jnienv, IntPtr klass);
