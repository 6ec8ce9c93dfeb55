/*
 * Wraps five native vector types as managed objects that hold a pointer into the native library
 * and forward every query to a matching zalraLixReleasePINVOKE entry point. Each class has the
 * same lifecycle. A native constructor returns a pointer, and the pointer constructor records it
 * together with an ownership flag. Calls go through the stored HandleRef, and Dispose or the
 * finalizer deletes the native object only when this wrapper owns it. After each native call the
 * code checks SWIGPendingException and rethrows any error the native side recorded, before the
 * result is used.
 */
namespace zalmeTo.Base {

using System;
using System.Runtime.InteropServices;

public class Vec2 : CwObject {
  /// <summary>
  /// Pointer to the native object as this type. The base class receives the upcast pointer instead,
  /// so the two values may differ. Dispose resets it to IntPtr.Zero, which makes a repeated Dispose
  /// skip the delete.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Passing this as the HandleRef wrapper keeps the managed object reachable while a native call
  /// that uses the pointer is running. With cMemoryOwn true, Dispose deletes the native object;
  /// with false, this wrapper only drops the pointer and leaves freeing to whoever owns it.
  /// </summary>
  public Vec2(IntPtr cPtr, bool cMemoryOwn) : base(zalraLixReleasePINVOKE.Vec2_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so callers such as Vec3.angle can pass a missing argument
  /// without a NullReferenceException in C#.
  /// </summary>
  public static HandleRef getCPtr(Vec2 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~Vec2() {
    Dispose();
  }

  public override void Dispose() {
    // Locking the instance stops two concurrent Dispose calls from both seeing a nonzero handle
    // and both deleting the native object.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so no later path in this method can reach
          // delete again for the same pointer.
          swigCMemOwn = false;
          zalraLixReleasePINVOKE.delete_Vec2(swigCPtr);
        }
        // Reset whether or not this wrapper owned the memory. Example: the first Dispose deletes
        // the object and zeroes the handle; a second Dispose finds Handle zero, skips both steps
        // and goes straight to SuppressFinalize and base.Dispose.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // Runs on every call, repeats included, so the base class releases its own upcast pointer
      // under its own rules.
      base.Dispose();
    }
  }

  /// <summary>
  /// The native object is created and attached with ownership by the pointer constructor before
  /// this check. If the check throws, the caller never receives the wrapper.
  /// </summary>
  public Vec2() : this(zalraLixReleasePINVOKE.new_Vec2(), true) {
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isValid() {
    bool ret = zalraLixReleasePINVOKE.Vec2_isValid(swigCPtr);
    // The native side reports failure by setting a pending exception. Retrieve hands it back and
    // it is thrown here, and ret is discarded.
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double x() {
    double ret = zalraLixReleasePINVOKE.Vec2_x(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double y() {
    double ret = zalraLixReleasePINVOKE.Vec2_y(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CwString toString() {
    // The returned native string is wrapped with ownership true, so disposing the CwString frees
    // it. Each call yields a separate CwString for the caller to dispose.
    CwString ret = new CwString(zalraLixReleasePINVOKE.Vec2_toString(swigCPtr), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

/// <summary>
/// Same lifecycle as Vec2, with added constructors from two ints, from a SWIGTYPE_p_osg__Vec2i and
/// from another Vec2i.
/// </summary>
public class Vec2i : CwObject {
  private HandleRef swigCPtr;

  public Vec2i(IntPtr cPtr, bool cMemoryOwn) : base(zalraLixReleasePINVOKE.Vec2i_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Vec2i obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Vec2i() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          zalraLixReleasePINVOKE.delete_Vec2i(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The overloads map to numbered native constructors, _SWIG_0 to _SWIG_3, chosen by the C#
  /// argument list. Each resulting pointer is owned by the new wrapper.
  /// </summary>
  public Vec2i() : this(zalraLixReleasePINVOKE.new_Vec2i__SWIG_0(), true) {
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec2i(int x, int y) : this(zalraLixReleasePINVOKE.new_Vec2i__SWIG_1(x, y), true) {
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the pointer from getCPtr is passed, so vec2 keeps its own ownership. The wrapper created
  /// here owns whatever pointer the native constructor returns.
  /// </summary>
  public Vec2i(SWIGTYPE_p_osg__Vec2i vec2) : this(zalraLixReleasePINVOKE.new_Vec2i__SWIG_2(SWIGTYPE_p_osg__Vec2i.getCPtr(vec2)), true) {
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null arg0 becomes a zero handle through getCPtr instead of throwing in C#.
  /// </summary>
  public Vec2i(Vec2i arg0) : this(zalraLixReleasePINVOKE.new_Vec2i__SWIG_3(Vec2i.getCPtr(arg0)), true) {
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isValid() {
    bool ret = zalraLixReleasePINVOKE.Vec2i_isValid(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The accessors return the native double result unchanged, even though the value constructor
  /// takes ints.
  /// </summary>
  public double x() {
    double ret = zalraLixReleasePINVOKE.Vec2i_x(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double y() {
    double ret = zalraLixReleasePINVOKE.Vec2i_y(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CwString toString() {
    CwString ret = new CwString(zalraLixReleasePINVOKE.Vec2i_toString(swigCPtr), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

public class Vec3 : CwObject {
  private HandleRef swigCPtr;

  public Vec3(IntPtr cPtr, bool cMemoryOwn) : base(zalraLixReleasePINVOKE.Vec3_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Vec3 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Vec3() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          zalraLixReleasePINVOKE.delete_Vec3(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The parameterless overload uses _SWIG_0. The three-double overload passes x, y and z straight
  /// to _SWIG_1.
  /// </summary>
  public Vec3() : this(zalraLixReleasePINVOKE.new_Vec3__SWIG_0(), true) {
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3(double x, double y, double z) : this(zalraLixReleasePINVOKE.new_Vec3__SWIG_1(x, y, z), true) {
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isValid() {
    bool ret = zalraLixReleasePINVOKE.Vec3_isValid(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double length() {
    double ret = zalraLixReleasePINVOKE.Vec3_length(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static. All three vectors go through getCPtr, so a null argument reaches the native routine as
  /// a zero pointer instead of throwing here. The result and the role of n are decided by the
  /// native angle routine.
  /// </summary>
  public static double angle(Vec3 a, Vec3 b, Vec3 n) {
    double ret = zalraLixReleasePINVOKE.Vec3_angle(Vec3.getCPtr(a), Vec3.getCPtr(b), Vec3.getCPtr(n));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CwString toString() {
    CwString ret = new CwString(zalraLixReleasePINVOKE.Vec3_toString(swigCPtr), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// X, Y and Z are read-only properties. Each read is its own native call and pending-exception
  /// check, unlike the method-style accessors on the other classes.
  /// </summary>
  public double X {
    get {
      double ret = zalraLixReleasePINVOKE.Vec3_X_get(swigCPtr);
      if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double Y {
    get {
      double ret = zalraLixReleasePINVOKE.Vec3_Y_get(swigCPtr);
      if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double Z {
    get {
      double ret = zalraLixReleasePINVOKE.Vec3_Z_get(swigCPtr);
      if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

/// <summary>
/// Same lifecycle as Vec2 for four components, with a parameterless constructor and one taking four
/// doubles.
/// </summary>
public class Vec4 : CwObject {
  private HandleRef swigCPtr;

  public Vec4(IntPtr cPtr, bool cMemoryOwn) : base(zalraLixReleasePINVOKE.Vec4_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Vec4 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Vec4() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          zalraLixReleasePINVOKE.delete_Vec4(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Vec4() : this(zalraLixReleasePINVOKE.new_Vec4__SWIG_0(), true) {
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// x, y, z and w are passed in that order to _SWIG_1. The new wrapper owns the result.
  /// </summary>
  public Vec4(double x, double y, double z, double w) : this(zalraLixReleasePINVOKE.new_Vec4__SWIG_1(x, y, z, w), true) {
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isValid() {
    bool ret = zalraLixReleasePINVOKE.Vec4_isValid(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each accessor is a separate native call with its own check, so reading all four components
  /// makes four crossings into native code.
  /// </summary>
  public double x() {
    double ret = zalraLixReleasePINVOKE.Vec4_x(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double y() {
    double ret = zalraLixReleasePINVOKE.Vec4_y(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double z() {
    double ret = zalraLixReleasePINVOKE.Vec4_z(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double w() {
    double ret = zalraLixReleasePINVOKE.Vec4_w(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like Vec2.toString, the CwString owns the native string and should be disposed by the caller.
  /// </summary>
  public CwString toString() {
    CwString ret = new CwString(zalraLixReleasePINVOKE.Vec4_toString(swigCPtr), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

/// <summary>
/// Same lifecycle as Vec4, but its value constructors take ints or a SWIGTYPE_p_osg__Vec4i, while
/// its accessors still return double.
/// </summary>
public class Vec4i : CwObject {
  private HandleRef swigCPtr;

  public Vec4i(IntPtr cPtr, bool cMemoryOwn) : base(zalraLixReleasePINVOKE.Vec4i_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Vec4i obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Vec4i() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          zalraLixReleasePINVOKE.delete_Vec4i(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Vec4i() : this(zalraLixReleasePINVOKE.new_Vec4i__SWIG_0(), true) {
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the pointer from getCPtr is passed, so vec4 keeps its own ownership. A null vec4 becomes
  /// a zero handle.
  /// </summary>
  public Vec4i(SWIGTYPE_p_osg__Vec4i vec4) : this(zalraLixReleasePINVOKE.new_Vec4i__SWIG_1(SWIGTYPE_p_osg__Vec4i.getCPtr(vec4)), true) {
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Numbered _SWIG_2 although it is declared after _SWIG_1. The native entry point is selected by
  /// name, not by position in this class.
  /// </summary>
  public Vec4i(int x, int y, int z, int w) : this(zalraLixReleasePINVOKE.new_Vec4i__SWIG_2(x, y, z, w), true) {
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isValid() {
    bool ret = zalraLixReleasePINVOKE.Vec4i_isValid(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native call's double result is returned unchanged after the pending-exception check.
  /// </summary>
  public double x() {
    double ret = zalraLixReleasePINVOKE.Vec4i_x(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double y() {
    double ret = zalraLixReleasePINVOKE.Vec4i_y(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double z() {
    double ret = zalraLixReleasePINVOKE.Vec4i_z(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double w() {
    double ret = zalraLixReleasePINVOKE.Vec4i_w(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call allocates a new owned CwString through Vec4i_toString. Callers that format often
  /// should dispose each result.
  /// </summary>
  public CwString toString() {
    CwString ret = new CwString(zalraLixReleasePINVOKE.Vec4i_toString(swigCPtr), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
