/*
 * Wraps a native matrix object held through an unmanaged pointer and forwards every operation to
 * static native entry points. Each method passes the stored handle to its native call, then checks
 * a pending-exception slot the native side can set and rethrows it before returning anything.
 * Results that are native objects come back as pointers and are wrapped in new managed objects.
 * Most of these own and later free that memory, while ptr() only borrows it. Dispose and the
 * finalizer free the native matrix at most once, and only when this wrapper owns it.
 */
namespace zalmeTo.Base {

using System;
using System.Runtime.InteropServices;

public class Matrix : CwObject {
  /// <summary>
  /// Handle to the native Matrix itself, stored apart from the base class pointer, which gets the
  /// upcast address; Dispose sets it to zero.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The raw pointer goes through Matrix_SWIGUpcast before it reaches CwObject, while the
  /// unconverted pointer is kept here; cMemoryOwn decides whether Dispose deletes the native
  /// object.
  /// </summary>
  public Matrix(IntPtr cPtr, bool cMemoryOwn) : base(zalraLixReleasePINVOKE.Matrix_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Used whenever a Matrix is passed to native code; a null argument becomes a zero handle instead
  /// of throwing, so mult(null, x) reaches native code with a null pointer.
  /// </summary>
  public static HandleRef getCPtr(Matrix obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~Matrix() {
    Dispose();
  }

  public override void Dispose() {
    // The lock makes a second, concurrent Dispose wait; by then the handle is zero and the delete
    // is skipped, so the native object is freed at most once.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Borrowed pointers (cMemoryOwn false) are only forgotten, never deleted; clearing the
        // flag before deleting means no later call repeats the delete.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          zalraLixReleasePINVOKE.delete_Matrix(swigCPtr);
        }
        // Once the handle is zero, later calls on this wrapper pass a null pointer to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Suppressing finalization keeps the finalizer from running Dispose a second time;
      // base.Dispose then releases the CwObject side.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The new native matrix is owned by this wrapper; the pending check runs after construction, so
  /// a native failure throws out of the constructor.
  /// </summary>
  public Matrix() : this(zalraLixReleasePINVOKE.new_Matrix__SWIG_0(), true) {
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Arguments are forwarded in order, a00 through a33, to the native constructor, which decides
  /// how they are laid out.
  /// </summary>
  public Matrix(double a00, double a01, double a02, double a03, double a10, double a11, double a12, double a13, double a20, double a21, double a22, double a23, double a30, double a31, double a32, double a33) : this(zalraLixReleasePINVOKE.new_Matrix__SWIG_1(a00, a01, a02, a03, a10, a11, a12, a13, a20, a21, a22, a23, a30, a31, a32, a33), true) {
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isValid() {
    // Every native call in this class is followed by this check: if the native side recorded an
    // exception, it is retrieved and thrown, and the computed result is discarded.
    bool ret = zalraLixReleasePINVOKE.Matrix_isValid(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isIdentity() {
    bool ret = zalraLixReleasePINVOKE.Matrix_isIdentity(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing, so the product is kept natively on this matrix; lhs and rhs are passed by
  /// handle, so a null operand reaches native code as a null pointer.
  /// </summary>
  public void mult(Matrix lhs, Matrix rhs) {
    zalraLixReleasePINVOKE.Matrix_mult(swigCPtr, Matrix.getCPtr(lhs), Matrix.getCPtr(rhs));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns nothing; the result is kept on the native side of this matrix, and the Vec3 overload
  /// of the same name calls a separate entry point.
  /// </summary>
  public void preMult(Matrix other) {
    zalraLixReleasePINVOKE.Matrix_preMult__SWIG_0(swigCPtr, Matrix.getCPtr(other));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public void postMult(Matrix other) {
    zalraLixReleasePINVOKE.Matrix_postMult__SWIG_0(swigCPtr, Matrix.getCPtr(other));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public Matrix invert() {
    // The returned pointer is wrapped as an owned Matrix, so disposing the result frees its own
    // native object separately from this one.
    Matrix ret = new Matrix(zalraLixReleasePINVOKE.Matrix_invert(swigCPtr), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 postMult(Vec3 vec3) {
    // Returns a new owned Vec3; this overload differs from postMult(Matrix) only by argument type
    // and calls a different native entry point.
    Vec3 ret = new Vec3(zalraLixReleasePINVOKE.Matrix_postMult__SWIG_1(swigCPtr, Vec3.getCPtr(vec3)), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 preMult(Vec3 vec3) {
    Vec3 ret = new Vec3(zalraLixReleasePINVOKE.Matrix_preMult__SWIG_1(swigCPtr, Vec3.getCPtr(vec3)), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CwString toString() {
    // Returns a native string wrapper owned by the caller; it is not an override of ToString, so
    // C# string formatting does not use it.
    CwString ret = new CwString(zalraLixReleasePINVOKE.Matrix_toString(swigCPtr), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static counterpart of toString; the caller owns the returned Matrix, and any native error
  /// surfaces through the pending-exception check.
  /// </summary>
  public static Matrix fromString(CwString matrixAsString) {
    Matrix ret = new Matrix(zalraLixReleasePINVOKE.Matrix_fromString(CwString.getCPtr(matrixAsString)), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_double ptr() {
    IntPtr cPtr = zalraLixReleasePINVOKE.Matrix_ptr(swigCPtr);
    // Wrapped with cMemoryOwn false, so the memory stays with this matrix and the result must not
    // be used after this Matrix is disposed; a zero pointer gives null.
    SWIGTYPE_p_double ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_double(cPtr, false);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Quat Rotation {
    get {
      IntPtr cPtr = zalraLixReleasePINVOKE.Matrix_Rotation_get(swigCPtr);
      // Each read returns a new owned Quat, which the caller disposes separately, or null when the
      // native getter returns a zero pointer.
      Quat ret = (cPtr == IntPtr.Zero) ? null : new Quat(cPtr, true);
      if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Vec3 Transform {
    set {
      // The setter passes the Vec3 by handle; a null value reaches native code as a zero handle.
      zalraLixReleasePINVOKE.Matrix_Transform_set(swigCPtr, Vec3.getCPtr(value));
      if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = zalraLixReleasePINVOKE.Matrix_Transform_get(swigCPtr);
      // Like Scale, each read wraps the result as a new owned Vec3, or returns null for a zero
      // pointer.
      Vec3 ret = (cPtr == IntPtr.Zero) ? null : new Vec3(cPtr, true);
      if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Vec3 Scale {
    get {
      IntPtr cPtr = zalraLixReleasePINVOKE.Matrix_Scale_get(swigCPtr);
      Vec3 ret = (cPtr == IntPtr.Zero) ? null : new Vec3(cPtr, true);
      if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Each of the sixteen element getters calls its own native accessor on every read; nothing is
  /// cached here.
  /// </summary>
  public double x1 {
    get {
      double ret = zalraLixReleasePINVOKE.Matrix_x1_get(swigCPtr);
      if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double y1 {
    get {
      double ret = zalraLixReleasePINVOKE.Matrix_y1_get(swigCPtr);
      if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double z1 {
    get {
      double ret = zalraLixReleasePINVOKE.Matrix_z1_get(swigCPtr);
      if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double w1 {
    get {
      double ret = zalraLixReleasePINVOKE.Matrix_w1_get(swigCPtr);
      if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double x2 {
    get {
      double ret = zalraLixReleasePINVOKE.Matrix_x2_get(swigCPtr);
      if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double y2 {
    get {
      double ret = zalraLixReleasePINVOKE.Matrix_y2_get(swigCPtr);
      if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double z2 {
    get {
      double ret = zalraLixReleasePINVOKE.Matrix_z2_get(swigCPtr);
      if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double w2 {
    get {
      double ret = zalraLixReleasePINVOKE.Matrix_w2_get(swigCPtr);
      if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double x3 {
    get {
      double ret = zalraLixReleasePINVOKE.Matrix_x3_get(swigCPtr);
      if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double y3 {
    get {
      double ret = zalraLixReleasePINVOKE.Matrix_y3_get(swigCPtr);
      if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double z3 {
    get {
      double ret = zalraLixReleasePINVOKE.Matrix_z3_get(swigCPtr);
      if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double w3 {
    get {
      double ret = zalraLixReleasePINVOKE.Matrix_w3_get(swigCPtr);
      if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double x4 {
    get {
      double ret = zalraLixReleasePINVOKE.Matrix_x4_get(swigCPtr);
      if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double y4 {
    get {
      double ret = zalraLixReleasePINVOKE.Matrix_y4_get(swigCPtr);
      if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double z4 {
    get {
      double ret = zalraLixReleasePINVOKE.Matrix_z4_get(swigCPtr);
      if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Last element getter; none of the sixteen has a setter, so values change through the
  /// multiplication methods or the Transform setter.
  /// </summary>
  public double w4 {
    get {
      double ret = zalraLixReleasePINVOKE.Matrix_w4_get(swigCPtr);
      if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
