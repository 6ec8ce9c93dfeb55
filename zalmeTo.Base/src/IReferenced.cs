/*
 * Root wrapper that holds a native handle and the ownership flag its subclasses share; only an
 * owning wrapper calls delete_IReferenced, and at most once.
 */
namespace zalmeTo.Base {

using System;
using System.Runtime.InteropServices;

public class IReferenced : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Shared with subclasses: ConstraintCallback clears it before calling base Dispose, so the
  /// native object is deleted once.
  /// </summary>
  protected bool swigCMemOwn;

  public IReferenced(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IReferenced obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IReferenced() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          zalraLixReleasePINVOKE.delete_IReferenced(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Both constructors create the native object and take ownership of it.
  /// </summary>
  public IReferenced(bool referenced) : this(zalraLixReleasePINVOKE.new_IReferenced__SWIG_0(referenced), true) {
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public IReferenced() : this(zalraLixReleasePINVOKE.new_IReferenced__SWIG_1(), true) {
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

}
}
