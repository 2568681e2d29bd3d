/// <summary>
/// Declares delegate shapes for native callbacks from Java. The letters after _JniMarshal_ give the
/// parameter kinds and the letter after the last underscore gives the return kind. For example,
/// PPDLZ_L takes two pointers, a double, a reference and a bool, and returns a reference.
/// </summary>
internal delegate void _JniMarshal_PP_V (System.IntPtr jnienv, System.IntPtr klass);
internal delegate void _JniMarshal_PPI_V (System.IntPtr jnienv, System.IntPtr klass, int p0);
internal delegate bool _JniMarshal_PPL_Z (System.IntPtr jnienv, System.IntPtr klass, System.IntPtr p0);
internal delegate System.IntPtr _JniMarshal_PP_L (System.IntPtr jnienv, System.IntPtr klass);
internal delegate int _JniMarshal_PP_I (System.IntPtr jnienv, System.IntPtr klass);
internal delegate void _JniMarshal_PPL_V (System.IntPtr jnienv, System.IntPtr klass, System.IntPtr p0);
internal delegate System.IntPtr _JniMarshal_PPDLZ_L (System.IntPtr jnienv, System.IntPtr klass, double p0, System.IntPtr p1, bool p2);
internal delegate System.IntPtr _JniMarshal_PPDLZZ_L (System.IntPtr jnienv, System.IntPtr klass, double p0, System.IntPtr p1, bool p2, bool p3);
internal delegate void _JniMarshal_PPLL_V (System.IntPtr jnienv, System.IntPtr klass, System.IntPtr p0, System.IntPtr p1);
