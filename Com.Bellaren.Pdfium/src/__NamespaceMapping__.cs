/*
 * Declares the delegate shapes that marshal native calls from Java into managed callbacks; each
 * takes the JNI environment pointer and the receiving object or class first.
 */
using System;

/// <summary>
/// Same naming as the other mapping: after PP, letters are parameters and the letter after the
/// underscore is the return; here one int in, a bool (Z) out.
/// </summary>
delegate bool _JniMarshal_PPI_Z (IntPtr jnienv, IntPtr klass, int p0);
/// <summary>
/// Nine parameters after the pointers: a reference, six ints and two doubles, with a reference
/// returned.
/// </summary>
delegate IntPtr _JniMarshal_PPLIIIIIIDD_L (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1, int p2, int p3, int p4, int p5, int p6, double p7, double p8);
delegate IntPtr _JniMarshal_PPLIIIIIIL_L (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1, int p2, int p3, int p4, int p5, int p6, IntPtr p7);
delegate IntPtr _JniMarshal_PPLII_L (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1, int p2);
delegate int _JniMarshal_PPLI_I (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1);
/// <summary>
/// J marks a Java long, so this returns a 64-bit value from a reference and an int.
/// </summary>
delegate long _JniMarshal_PPLI_J (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1);
delegate IntPtr _JniMarshal_PPLI_L (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1);
/// <summary>
/// Two references, five ints and a trailing bool, returning nothing.
/// </summary>
delegate void _JniMarshal_PPLLIIIIIZ_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, int p2, int p3, int p4, int p5, int p6, bool p7);
delegate void _JniMarshal_PPLLIIIII_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, int p2, int p3, int p4, int p5, int p6);
delegate IntPtr _JniMarshal_PPLL_L (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);
delegate int _JniMarshal_PPL_I (IntPtr jnienv, IntPtr klass, IntPtr p0);
delegate IntPtr _JniMarshal_PPL_L (IntPtr jnienv, IntPtr klass, IntPtr p0);
delegate void _JniMarshal_PPL_V (IntPtr jnienv, IntPtr klass, IntPtr p0);
/// <summary>
/// No parameters beyond the two pointers; returns a long.
/// </summary>
delegate long _JniMarshal_PP_J (IntPtr jnienv, IntPtr klass);
delegate IntPtr _JniMarshal_PP_L (IntPtr jnienv, IntPtr klass);
delegate bool _JniMarshal_PP_Z (IntPtr jnienv, IntPtr klass);
