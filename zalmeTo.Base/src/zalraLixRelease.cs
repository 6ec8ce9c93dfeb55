/*
 * Exposes static numeric helpers by forwarding each call to a native function through the PINVOKE
 * class and returning its result unchanged. After every native call, each method checks
 * SWIGPendingException and throws the exception stored there, so a native-side failure surfaces as
 * a managed exception instead of a returned value. Overloads map to separate native entry points
 * by suffix. Two readonly ints are read from native getters when the class is first initialized.
 */
namespace zalmeTo.Base {
public class zalraLixRelease {
   public static double inf() {
    // The pending check must come right after the native call so that an exception raised during
    // this call is thrown here; if one is pending, ret is discarded.
    double ret = zalraLixReleasePINVOKE.inf();
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static float finf() {
    float ret = zalraLixReleasePINVOKE.finf();
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double nan() {
    double ret = zalraLixReleasePINVOKE.nan();
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static float fnan() {
    float ret = zalraLixReleasePINVOKE.fnan();
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool isFinite(double x) {
    bool ret = zalraLixReleasePINVOKE.isFinite__SWIG_0(x);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// An int argument binds to this float overload, because C# prefers int-to-float over
  /// int-to-double, so isFinite(3) reaches isFinite__SWIG_1.
  /// </summary>
  public static bool isFinite(float x) {
    bool ret = zalraLixReleasePINVOKE.isFinite__SWIG_1(x);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool dblEq(double d1, double d2) {
    bool ret = zalraLixReleasePINVOKE.dblEq__SWIG_0(d1, d2);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The single-argument form calls its own native entry point rather than supplying a second value
  /// from C#, so whatever it compares against is decided natively.
  /// </summary>
  public static bool dblEq(double d1) {
    bool ret = zalraLixReleasePINVOKE.dblEq__SWIG_1(d1);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes doubles, unlike the float overload of isFinite, so float arguments are widened to double
  /// before the native call.
  /// </summary>
  public static bool fltEq(double d1, double d2) {
    bool ret = zalraLixReleasePINVOKE.fltEq(d1, d2);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double r2d(double angleInRadians) {
    double ret = zalraLixReleasePINVOKE.r2d(angleInRadians);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double d2r(double angleInDegrees) {
    double ret = zalraLixReleasePINVOKE.d2r(angleInDegrees);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No places value is passed from C#, so the rounding precision for this overload is chosen on
  /// the native side.
  /// </summary>
  public static double round_banking(double number) {
    double ret = zalraLixReleasePINVOKE.round_banking__SWIG_0(number);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double round_banking(double number, int places) {
    double ret = zalraLixReleasePINVOKE.round_banking__SWIG_1(number, places);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double round_n(double number, int places) {
    double ret = zalraLixReleasePINVOKE.round_n__SWIG_0(number, places);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double round_n(double number) {
    double ret = zalraLixReleasePINVOKE.round_n__SWIG_1(number);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// runit is passed through as an int with no range check here; any validation happens natively.
  /// </summary>
  public static double round_with_unit(double number, int runit) {
    double ret = zalraLixReleasePINVOKE.round_with_unit__SWIG_0(number, runit);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double round_with_unit(double number) {
    double ret = zalraLixReleasePINVOKE.round_with_unit__SWIG_1(number);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both fields are set by the type initializer, which skips the pending-exception check; if a
  /// native getter throws, first use of the class raises TypeInitializationException.
  /// </summary>
  public static readonly int VELVATIX_CWSTRING_H = zalraLixReleasePINVOKE.VELVATIX_CWSTRING_H_get();
  public static readonly int VELVATIX_ARRAY_H = zalraLixReleasePINVOKE.VELVATIX_ARRAY_H_get();
}

}
