/*
 * Wraps a native transform node that extends Group and exposes its matrix. Each method passes the
 * stored handle to an interop function, then rethrows any exception left pending by the native
 * side. Owning instances delete the native object once, on Dispose or finalization, and then
 * dispose the base.
 */
namespace zalmeTo.Visual {

using System;
using System.Runtime.InteropServices;

public class MatrixTransform : Group {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted to the Group type, while this class keeps the original
  /// pointer for its own calls.
  /// </summary>
  public MatrixTransform(IntPtr cPtr, bool cMemoryOwn) : base(cwVisualDotNetReleasePINVOKE.MatrixTransform_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(MatrixTransform obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MatrixTransform() {
    Dispose();
  }

  /// <summary>
  /// This level's native delete runs before base.Dispose, and the lock keeps the finalizer and an
  /// explicit disposal from overlapping.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          cwVisualDotNetReleasePINVOKE.delete_MatrixTransform(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public MatrixTransform(zalmeTo.Base.Referenced referenced) : this(cwVisualDotNetReleasePINVOKE.new_MatrixTransform__SWIG_0(zalmeTo.Base.Referenced.getCPtr(referenced)), true) {
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public static MatrixTransform invalid() {
    // The object is wrapped without ownership, so disposing it leaves the native object alone.
    MatrixTransform ret = new MatrixTransform(cwVisualDotNetReleasePINVOKE.MatrixTransform_invalid(), false);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public MatrixTransform() : this(cwVisualDotNetReleasePINVOKE.new_MatrixTransform__SWIG_1(), true) {
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null matrix is passed as a zero native pointer, because getCPtr maps null to IntPtr.Zero.
  /// </summary>
  public void setMatrix(zalmeTo.Base.Matrix matrix) {
    cwVisualDotNetReleasePINVOKE.MatrixTransform_setMatrix(swigCPtr, zalmeTo.Base.Matrix.getCPtr(matrix));
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public zalmeTo.Base.Matrix getMatrix() {
    // The result is an owning Matrix wrapper, so disposing it frees the native object that was
    // returned.
    zalmeTo.Base.Matrix ret = new zalmeTo.Base.Matrix(cwVisualDotNetReleasePINVOKE.MatrixTransform_getMatrix(swigCPtr), true);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This only forwards the two handles; how the matrices combine is decided on the native side.
  /// </summary>
  public void preMult(zalmeTo.Base.Matrix matrix) {
    cwVisualDotNetReleasePINVOKE.MatrixTransform_preMult(swigCPtr, zalmeTo.Base.Matrix.getCPtr(matrix));
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public void postMult(zalmeTo.Base.Matrix matrix) {
    cwVisualDotNetReleasePINVOKE.MatrixTransform_postMult(swigCPtr, zalmeTo.Base.Matrix.getCPtr(matrix));
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public zalmeTo.Base.Matrix getInverseMatrix() {
    zalmeTo.Base.Matrix ret = new zalmeTo.Base.Matrix(cwVisualDotNetReleasePINVOKE.MatrixTransform_getInverseMatrix(swigCPtr), true);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
