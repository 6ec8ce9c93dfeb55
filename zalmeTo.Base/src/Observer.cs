/*
 * Wraps a native observer object through an unmanaged handle, with the same ownership rules as the
 * other wrappers. Construction allocates and owns the native object, Dispose frees it once when
 * owned, and isValid forwards to native code, rethrowing any exception the native side left
 * pending.
 */
namespace zalmeTo.Base {

using System;
using System.Runtime.InteropServices;

public class Observer : CwObject {
  private HandleRef swigCPtr;

  public Observer(IntPtr cPtr, bool cMemoryOwn) : base(zalraLixReleasePINVOKE.Observer_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Observer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Observer() {
    Dispose();
  }

  public override void Dispose() {
    // The lock and the zeroed handle make a repeat call, such as from the finalizer, skip the
    // native delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          zalraLixReleasePINVOKE.delete_Observer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The parameterless constructor always takes ownership, so disposing this wrapper deletes the
  /// native observer.
  /// </summary>
  public Observer() : this(zalraLixReleasePINVOKE.new_Observer(), true) {
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isValid() {
    bool ret = zalraLixReleasePINVOKE.Observer_isValid(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
