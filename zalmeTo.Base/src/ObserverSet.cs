/*
 * Wraps a native observer set through an unmanaged handle. The parameterless constructor creates
 * and owns the native object, and Dispose or the finalizer deletes it once. isValid asks the
 * native side and rethrows any exception it recorded.
 */
namespace zalmeTo.Base {

using System;
using System.Runtime.InteropServices;

public class ObserverSet : CwObject {
  private HandleRef swigCPtr;

  public ObserverSet(IntPtr cPtr, bool cMemoryOwn) : base(zalraLixReleasePINVOKE.ObserverSet_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ObserverSet obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ObserverSet() {
    Dispose();
  }

  public override void Dispose() {
    // Dispose is also reached from the finalizer; after the first run the handle is zero, so no
    // second delete happens.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          zalraLixReleasePINVOKE.delete_ObserverSet(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The constructor always takes ownership, so disposing this wrapper deletes the native set.
  /// </summary>
  public ObserverSet() : this(zalraLixReleasePINVOKE.new_ObserverSet(), true) {
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isValid() {
    bool ret = zalraLixReleasePINVOKE.ObserverSet_isValid(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
