/*
 * Wraps a native quaternion. Constructors create an owned native object with no arguments, from
 * two vectors, from four components, or from three angle and axis pairs. Every other member passes
 * the handle to a native entry point, then rethrows any exception queued on this thread. Euler
 * angles come back through a small unmanaged buffer that native code fills, while the read-only
 * component properties and the angle helpers each make their own native call.
 */
namespace zalmeTo.Base {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native quaternion.
/// </summary>
public class Quat : CwObject {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base keeps the upcast pointer while this class keeps the original, as in the other
  /// wrappers.
  /// </summary>
  public Quat(IntPtr cPtr, bool cMemoryOwn) : base(zalraLixReleasePINVOKE.Quat_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Quat obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Quat() {
    Dispose();
  }

  /// <summary>
  /// Clearing swigCMemOwn before deleting and zeroing the handle turns a repeated call, such as the
  /// finalizer after an explicit Dispose, into a no-op on the native side.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          zalraLixReleasePINVOKE.delete_Quat(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Quat() : this(zalraLixReleasePINVOKE.new_Quat__SWIG_0(), true) {
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public Quat(Vec3 from, Vec3 to) : this(zalraLixReleasePINVOKE.new_Quat__SWIG_1(Vec3.getCPtr(from), Vec3.getCPtr(to)), true) {
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public Quat(double x, double y, double z, double w) : this(zalraLixReleasePINVOKE.new_Quat__SWIG_2(x, y, z, w), true) {
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public Quat(double angle1, Vec3 axis1, double angle2, Vec3 axis2, double angle3, Vec3 axis3) : this(zalraLixReleasePINVOKE.new_Quat__SWIG_3(angle1, Vec3.getCPtr(axis1), angle2, Vec3.getCPtr(axis2), angle3, Vec3.getCPtr(axis3)), true) {
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isValid() {
    bool ret = zalraLixReleasePINVOKE.Quat_isValid(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void getEulerAngles(out double a, out double b, out double c) {
    // The 24 bytes hold three 8-byte doubles. Native code writes them at offsets 0, 8 and 16, and
    // Marshal.Copy reads them into v[0], v[1] and v[2].
    IntPtr buf = Marshal.AllocHGlobal(24);
    zalraLixReleasePINVOKE.Quat_getEulerAngles(swigCPtr, new HandleRef(null, buf), new HandleRef(null, buf + 8), new HandleRef(null, buf + 16));
    double[] v = new double[3];
    Marshal.Copy(buf, v, 0, 3);
    // The buffer is freed before the pending-exception check, so it is released even when the call
    // rethrows.
    Marshal.FreeHGlobal(buf);
    a = v[0]; b = v[1]; c = v[2];
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public static Quat fromEulerAngles(double a, double b, double c) {
    // Returns a new quaternion with the ownership flag set; no existing instance is changed.
    Quat ret = new Quat(zalraLixReleasePINVOKE.Quat_fromEulerAngles(a, b, c), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double yawX() {
    double ret = zalraLixReleasePINVOKE.Quat_yawX(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double pitchY() {
    double ret = zalraLixReleasePINVOKE.Quat_pitchY(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double rollZ() {
    double ret = zalraLixReleasePINVOKE.Quat_rollZ(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void makeRotate(Vec3 from, Vec3 to) {
    // Changes this quaternion in place, whereas the two-vector constructor builds a new one.
    zalraLixReleasePINVOKE.Quat_makeRotate(swigCPtr, Vec3.getCPtr(from), Vec3.getCPtr(to));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public CwString toString() {
    // The returned string wrapper is created with the ownership flag set.
    CwString ret = new CwString(zalraLixReleasePINVOKE.Quat_toString(swigCPtr), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double X {
    get {
      // Each property read is a separate native call, so reading X, Y, Z and W makes four calls.
      double ret = zalraLixReleasePINVOKE.Quat_X_get(swigCPtr);
      if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double Y {
    get {
      double ret = zalraLixReleasePINVOKE.Quat_Y_get(swigCPtr);
      if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double Z {
    get {
      double ret = zalraLixReleasePINVOKE.Quat_Z_get(swigCPtr);
      if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double W {
    get {
      double ret = zalraLixReleasePINVOKE.Quat_W_get(swigCPtr);
      if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
