/*
 * Delegate shapes for the JNI callbacks that Java invokes in managed code; VideoFrameTag's
 * connectors wrap its n_ methods in these types. Each name encodes the native signature. After
 * _JniMarshal_, PP stands for the two leading IntPtr parameters, the letters up to the next
 * underscore are the remaining parameters in order, and the final letter is the return type.
 */
using System;

internal delegate void _JniMarshal_PPC_V (IntPtr jnienv, IntPtr klass, char p0);
internal delegate IntPtr _JniMarshal_PPF_L (IntPtr jnienv, IntPtr klass, float p0);
internal delegate void _JniMarshal_PPF_V (IntPtr jnienv, IntPtr klass, float p0);
internal delegate void _JniMarshal_PPIIF_V (IntPtr jnienv, IntPtr klass, int p0, int p1, float p2);
internal delegate void _JniMarshal_PPIII_V (IntPtr jnienv, IntPtr klass, int p0, int p1, int p2);
internal delegate void _JniMarshal_PPII_V (IntPtr jnienv, IntPtr klass, int p0, int p1);
/// <summary>
/// Worked example: _JniMarshal_PPILL_I reads PP, then I, L, L, then I, which gives (jnienv, klass,
/// int, IntPtr, IntPtr) returning int.
/// </summary>
internal delegate int _JniMarshal_PPILL_I (IntPtr jnienv, IntPtr klass, int p0, IntPtr p1, IntPtr p2);
internal delegate void _JniMarshal_PPIL_V (IntPtr jnienv, IntPtr klass, int p0, IntPtr p1);
internal delegate void _JniMarshal_PPIZ_V (IntPtr jnienv, IntPtr klass, int p0, bool p1);
internal delegate bool _JniMarshal_PPIZ_Z (IntPtr jnienv, IntPtr klass, int p0, bool p1);
internal delegate int _JniMarshal_PPI_I (IntPtr jnienv, IntPtr klass, int p0);
internal delegate IntPtr _JniMarshal_PPI_L (IntPtr jnienv, IntPtr klass, int p0);
/// <summary>
/// The int-in, void-out shape, used by the Clarity, OriginalHeight, OriginalWidth and Quality
/// setter callbacks in VideoFrameTag.
/// </summary>
internal delegate void _JniMarshal_PPI_V (IntPtr jnienv, IntPtr klass, int p0);
internal delegate bool _JniMarshal_PPI_Z (IntPtr jnienv, IntPtr klass, int p0);
internal delegate IntPtr _JniMarshal_PPJ_L (IntPtr jnienv, IntPtr klass, long p0);
internal delegate void _JniMarshal_PPJ_V (IntPtr jnienv, IntPtr klass, long p0);
internal delegate IntPtr _JniMarshal_PPLFFF_L (IntPtr jnienv, IntPtr klass, IntPtr p0, float p1, float p2, float p3);
/// <summary>
/// Longer names follow the same rule: PPLIILL_V takes an object, two ints and two objects, and
/// returns nothing.
/// </summary>
internal delegate void _JniMarshal_PPLIILL_V (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1, int p2, IntPtr p3, IntPtr p4);
internal delegate void _JniMarshal_PPLIIL_V (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1, int p2, IntPtr p3);
internal delegate IntPtr _JniMarshal_PPLIIZ_L (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1, int p2, bool p3);
internal delegate int _JniMarshal_PPLIL_I (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1, IntPtr p2);
internal delegate IntPtr _JniMarshal_PPLIZ_L (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1, bool p2);
internal delegate IntPtr _JniMarshal_PPLI_L (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1);
internal delegate void _JniMarshal_PPLI_V (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1);
internal delegate void _JniMarshal_PPLJ_V (IntPtr jnienv, IntPtr klass, IntPtr p0, long p1);
internal delegate IntPtr _JniMarshal_PPLLIII_L (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, int p2, int p3, int p4);
internal delegate IntPtr _JniMarshal_PPLLII_L (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, int p2, int p3);
internal delegate int _JniMarshal_PPLLL_I (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, IntPtr p2);
internal delegate IntPtr _JniMarshal_PPLLL_L (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, IntPtr p2);
internal delegate void _JniMarshal_PPLLZ_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, bool p2);
internal delegate int _JniMarshal_PPLL_I (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);
internal delegate IntPtr _JniMarshal_PPLL_L (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);
internal delegate void _JniMarshal_PPLL_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);
internal delegate IntPtr _JniMarshal_PPLZ_L (IntPtr jnienv, IntPtr klass, IntPtr p0, bool p1);
internal delegate void _JniMarshal_PPLZ_V (IntPtr jnienv, IntPtr klass, IntPtr p0, bool p1);
internal delegate int _JniMarshal_PPL_I (IntPtr jnienv, IntPtr klass, IntPtr p0);
internal delegate IntPtr _JniMarshal_PPL_L (IntPtr jnienv, IntPtr klass, IntPtr p0);
internal delegate void _JniMarshal_PPL_V (IntPtr jnienv, IntPtr klass, IntPtr p0);
internal delegate bool _JniMarshal_PPL_Z (IntPtr jnienv, IntPtr klass, IntPtr p0);
internal delegate void _JniMarshal_PPZL_V (IntPtr jnienv, IntPtr klass, bool p0, IntPtr p1);
/// <summary>
/// The bool-in, void-out shape, used by n_SetCropped_Z.
/// </summary>
internal delegate void _JniMarshal_PPZ_V (IntPtr jnienv, IntPtr klass, bool p0);
internal delegate sbyte _JniMarshal_PP_B (IntPtr jnienv, IntPtr klass);
internal delegate char _JniMarshal_PP_C (IntPtr jnienv, IntPtr klass);
internal delegate float _JniMarshal_PP_F (IntPtr jnienv, IntPtr klass);
/// <summary>
/// Takes no extra arguments and returns an int. VideoFrameTag uses it for its int getters and
/// passes the Java this in the klass parameter.
/// </summary>
internal delegate int _JniMarshal_PP_I (IntPtr jnienv, IntPtr klass);
internal delegate long _JniMarshal_PP_J (IntPtr jnienv, IntPtr klass);
/// <summary>
/// Object results come back as IntPtr JNI references, which is why n_GetCropRegion turns its Rect
/// into a local handle before returning.
/// </summary>
internal delegate IntPtr _JniMarshal_PP_L (IntPtr jnienv, IntPtr klass);
internal delegate void _JniMarshal_PP_V (IntPtr jnienv, IntPtr klass);
/// <summary>
/// Returns a bool with no extra arguments, the shape n_IsCropped is wrapped in.
/// </summary>
internal delegate bool _JniMarshal_PP_Z (IntPtr jnienv, IntPtr klass);
