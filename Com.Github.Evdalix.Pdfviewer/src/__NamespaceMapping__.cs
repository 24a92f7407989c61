/*
 * Declares the delegate shapes that marshal native calls from Java into managed callbacks; each
 * takes the JNI environment pointer and the receiving object or class first.
 */
using System;

delegate void _JniMarshal_PPFFF_V (IntPtr jnienv, IntPtr klass, float p0, float p1, float p2);
delegate void _JniMarshal_PPFFZ_V (IntPtr jnienv, IntPtr klass, float p0, float p1, bool p2);
delegate void _JniMarshal_PPFF_V (IntPtr jnienv, IntPtr klass, float p0, float p1);
delegate void _JniMarshal_PPFL_V (IntPtr jnienv, IntPtr klass, float p0, IntPtr p1);
delegate void _JniMarshal_PPFZ_V (IntPtr jnienv, IntPtr klass, float p0, bool p1);
delegate float _JniMarshal_PPF_F (IntPtr jnienv, IntPtr klass, float p0);
delegate int _JniMarshal_PPF_I (IntPtr jnienv, IntPtr klass, float p0);
delegate void _JniMarshal_PPF_V (IntPtr jnienv, IntPtr klass, float p0);
delegate void _JniMarshal_PPIF_V (IntPtr jnienv, IntPtr klass, int p0, float p1);
delegate void _JniMarshal_PPII_V (IntPtr jnienv, IntPtr klass, int p0, int p1);
delegate void _JniMarshal_PPIL_V (IntPtr jnienv, IntPtr klass, int p0, IntPtr p1);
delegate bool _JniMarshal_PPIL_Z (IntPtr jnienv, IntPtr klass, int p0, IntPtr p1);
delegate void _JniMarshal_PPIZ_V (IntPtr jnienv, IntPtr klass, int p0, bool p1);
delegate IntPtr _JniMarshal_PPI_L (IntPtr jnienv, IntPtr klass, int p0);
delegate void _JniMarshal_PPI_V (IntPtr jnienv, IntPtr klass, int p0);
/// <summary>
/// PPLFFI_V, for example, takes an object handle, two floats and an int, matching the
/// (Landroid/graphics/Canvas;FFI)V signature of onLayerDrawn.
/// </summary>
delegate void _JniMarshal_PPLFFI_V (IntPtr jnienv, IntPtr klass, IntPtr p0, float p1, float p2, int p3);
delegate IntPtr _JniMarshal_PPLLL_L (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, IntPtr p2);
delegate IntPtr _JniMarshal_PPLZZ_L (IntPtr jnienv, IntPtr klass, IntPtr p0, bool p1, bool p2);
delegate IntPtr _JniMarshal_PPL_L (IntPtr jnienv, IntPtr klass, IntPtr p0);
/// <summary>
/// This shape is the one cast to in ILinkHandlerInvoker for handleLinkEvent: one object handle and
/// no result.
/// </summary>
delegate void _JniMarshal_PPL_V (IntPtr jnienv, IntPtr klass, IntPtr p0);
delegate bool _JniMarshal_PPL_Z (IntPtr jnienv, IntPtr klass, IntPtr p0);
delegate IntPtr _JniMarshal_PPZ_L (IntPtr jnienv, IntPtr klass, bool p0);
delegate void _JniMarshal_PPZ_V (IntPtr jnienv, IntPtr klass, bool p0);
delegate float _JniMarshal_PP_F (IntPtr jnienv, IntPtr klass);
/// <summary>
/// PageRenderingException uses this shape for getPage: no extra arguments and an int result.
/// </summary>
delegate int _JniMarshal_PP_I (IntPtr jnienv, IntPtr klass);
delegate IntPtr _JniMarshal_PP_L (IntPtr jnienv, IntPtr klass);
delegate void _JniMarshal_PP_V (IntPtr jnienv, IntPtr klass);
delegate bool _JniMarshal_PP_Z (IntPtr jnienv, IntPtr klass);
