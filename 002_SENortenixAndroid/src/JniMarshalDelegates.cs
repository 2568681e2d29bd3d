/// <summary>
/// Names encode signatures: PP is env plus receiver, then arguments, then the return after '_'.
/// L=reference, I=int, V=void.
/// </summary>
internal delegate System.IntPtr _JniMarshal_PP_L (System.IntPtr jnienv, System.IntPtr klass);
internal delegate int _JniMarshal_PP_I (System.IntPtr jnienv, System.IntPtr klass);
internal delegate void _JniMarshal_PP_V (System.IntPtr jnienv, System.IntPtr klass);
internal delegate void _JniMarshal_PPL_V (System.IntPtr jnienv, System.IntPtr klass, System.IntPtr p0);
