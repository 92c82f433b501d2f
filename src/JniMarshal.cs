/*
 * Declares the fixed delegate shapes that JNI callback handlers are cast to before
 * JNINativeWrapper.CreateDelegate wraps them, so each handler gets a concrete, non-generic
 * signature. In the shown code FutureResult casts n_Get to _JniMarshal_PP_L, while
 * VisionDataDBAdapter builds its handlers from Func types instead. The types hold no state and
 * nothing calls them directly.
 */
using System;

// The delegate shapes that the n_ handlers are cast to: P is the JNIEnv or the instance, L a Java
// reference, I/J/Z/F an int, long, boolean or float; the letter after the last _ is the return.

internal delegate void _JniMarshal_PPIF_V (IntPtr p0, IntPtr p1, int p2, float p3);
/// <summary>
/// Reading one name: PPI_L takes the env pointer, the instance reference and an int, and hands back
/// an IntPtr that stands for a Java reference.
/// </summary>
internal delegate IntPtr _JniMarshal_PPI_L (IntPtr p0, IntPtr p1, int p2);
internal delegate void _JniMarshal_PPI_V (IntPtr p0, IntPtr p1, int p2);
internal delegate IntPtr _JniMarshal_PPJIL_L (IntPtr p0, IntPtr p1, long p2, int p3, IntPtr p4);
internal delegate IntPtr _JniMarshal_PPJ_L (IntPtr p0, IntPtr p1, long p2);
internal delegate void _JniMarshal_PPLJ_V (IntPtr p0, IntPtr p1, IntPtr p2, long p3);
/// <summary>
/// Same arguments as PPLJ_V above; only the return differs, a bool where that one returns nothing.
/// </summary>
internal delegate bool _JniMarshal_PPLJ_Z (IntPtr p0, IntPtr p1, IntPtr p2, long p3);
internal delegate void _JniMarshal_PPLLII_V (IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, int p4, int p5);
internal delegate void _JniMarshal_PPLLI_V (IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, int p4);
internal delegate void _JniMarshal_PPLLJ_V (IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, long p4);
internal delegate void _JniMarshal_PPLLLLL_V (IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, IntPtr p4, IntPtr p5, IntPtr p6);
internal delegate void _JniMarshal_PPLLL_V (IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, IntPtr p4);
internal delegate void _JniMarshal_PPLLZ_V (IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, bool p4);
internal delegate int _JniMarshal_PPLL_I (IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3);
internal delegate IntPtr _JniMarshal_PPLL_L (IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3);
internal delegate void _JniMarshal_PPLL_V (IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3);
internal delegate bool _JniMarshal_PPLZ_Z (IntPtr p0, IntPtr p1, IntPtr p2, bool p3);
internal delegate int _JniMarshal_PPL_I (IntPtr p0, IntPtr p1, IntPtr p2);
internal delegate IntPtr _JniMarshal_PPL_L (IntPtr p0, IntPtr p1, IntPtr p2);
internal delegate void _JniMarshal_PPL_V (IntPtr p0, IntPtr p1, IntPtr p2);
internal delegate bool _JniMarshal_PPL_Z (IntPtr p0, IntPtr p1, IntPtr p2);
internal delegate void _JniMarshal_PPZLI_V (IntPtr p0, IntPtr p1, bool p2, IntPtr p3, int p4);
internal delegate void _JniMarshal_PPZLLLL_V (IntPtr p0, IntPtr p1, bool p2, IntPtr p3, IntPtr p4, IntPtr p5, IntPtr p6);
internal delegate void _JniMarshal_PPZ_V (IntPtr p0, IntPtr p1, bool p2);
internal delegate int _JniMarshal_PP_I (IntPtr p0, IntPtr p1);
/// <summary>
/// The shape FutureResult.GetGetHandler uses: no arguments beyond env and instance, and one Java
/// reference returned.
/// </summary>
internal delegate IntPtr _JniMarshal_PP_L (IntPtr p0, IntPtr p1);
internal delegate void _JniMarshal_PP_V (IntPtr p0, IntPtr p1);
internal delegate bool _JniMarshal_PP_Z (IntPtr p0, IntPtr p1);
internal delegate void _JniMarshal_PPLZZ_V (IntPtr p0, IntPtr p1, IntPtr p2, bool p3, bool p4);
/// <summary>
/// The only shape here that returns a long (J).
/// </summary>
internal delegate long _JniMarshal_PP_J (IntPtr p0, IntPtr p1);
/// <summary>
/// The widest shape: eight reference arguments after the env and instance pointers, ten parameters
/// in all.
/// </summary>
internal delegate void _JniMarshal_PPLLLLLLLL_V (IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, IntPtr p4, IntPtr p5, IntPtr p6, IntPtr p7, IntPtr p8, IntPtr p9);
internal delegate void _JniMarshal_PPLLLL_V (IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, IntPtr p4, IntPtr p5);
