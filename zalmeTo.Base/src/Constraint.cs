/*
 * Exposes a native constraint object to C#: each method passes this object's handle and any
 * CwVariant or callback handles to a zalraLixReleasePINVOKE entry point, then rethrows an
 * exception the native side left pending. Value-returning queries hand back owning CwVariant or
 * CwString wrappers, so disposing or finalizing those wrappers deletes the returned native
 * objects. invalid() instead returns a non-owning wrapper. Callbacks are attached with
 * registerCallback and detached with unregisterCallback, both by native pointer.
 */
namespace zalmeTo.Base {

using System;
using System.Runtime.InteropServices;

public class Constraint : RefObject {
  /// <summary>
  /// Kept alongside the upcast pointer handed to RefObject; Dispose zeroes it, so any later call
  /// passes a null handle.
  /// </summary>
  private HandleRef swigCPtr;

  public Constraint(IntPtr cPtr, bool cMemoryOwn) : base(zalraLixReleasePINVOKE.Constraint_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Constraint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Constraint() {
    Dispose();
  }

  override public void Dispose() {
    // lock(this) serializes an explicit Dispose with the finalizer thread. On a second call the
    // zero-handle check skips the delete, but SuppressFinalize and base.Dispose still run.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          zalraLixReleasePINVOKE.delete_Constraint(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public static Constraint invalid() {
    // Non-owning: disposing this wrapper leaves the native object in place.
    Constraint ret = new Constraint(zalraLixReleasePINVOKE.Constraint_invalid(), false);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Constraint() : this(zalraLixReleasePINVOKE.new_Constraint(), true) {
    // The pending-exception check runs only after the wrapper has been built with cMemoryOwn true,
    // so if it throws, that owning wrapper is left for the finalizer.
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isDirty() {
    bool ret = zalraLixReleasePINVOKE.Constraint_isDirty(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool constrainValue(CwVariant value, CwVariant inputValid) {
    // Both variants are passed by native handle; a null argument becomes a null pointer through
    // CwVariant.getCPtr.
    bool ret = zalraLixReleasePINVOKE.Constraint_constrainValue(swigCPtr, CwVariant.getCPtr(value), CwVariant.getCPtr(inputValid));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CwString getDisplayValue(CwVariant value, TranslationDatabase translationDatabase) {
    // The returned CwString wrapper owns its native string. A null translationDatabase is passed
    // on as a null pointer.
    CwString ret = new CwString(zalraLixReleasePINVOKE.Constraint_getDisplayValue(swigCPtr, CwVariant.getCPtr(value), TranslationDatabase.getCPtr(translationDatabase)), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool checkValidValue(CwVariant value) {
    bool ret = zalraLixReleasePINVOKE.Constraint_checkValidValue(swigCPtr, CwVariant.getCPtr(value));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CwVariant getFirstValue() {
    // getFirstValue, getLastValue, getDefaultValue and getNearestValue each return an owning
    // CwVariant wrapper.
    CwVariant ret = new CwVariant(zalraLixReleasePINVOKE.Constraint_getFirstValue(swigCPtr), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CwVariant getLastValue() {
    CwVariant ret = new CwVariant(zalraLixReleasePINVOKE.Constraint_getLastValue(swigCPtr), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CwVariant getDefaultValue() {
    CwVariant ret = new CwVariant(zalraLixReleasePINVOKE.Constraint_getDefaultValue(swigCPtr), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CwVariant getNearestValue(CwVariant value) {
    CwVariant ret = new CwVariant(zalraLixReleasePINVOKE.Constraint_getNearestValue(swigCPtr, CwVariant.getCPtr(value)), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void rebuild() {
    zalraLixReleasePINVOKE.Constraint_rebuild(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isNumberConstraint() {
    bool ret = zalraLixReleasePINVOKE.Constraint_isNumberConstraint(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isBoolConstraint() {
    bool ret = zalraLixReleasePINVOKE.Constraint_isBoolConstraint(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isSimpleEnumerationConstraint() {
    bool ret = zalraLixReleasePINVOKE.Constraint_isSimpleEnumerationConstraint(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void registerCallback(ConstraintCallback callback) {
    // Only the native pointer is passed, so nothing here keeps the callback object reachable; if
    // it owns its native object and is finalized, that object is deleted.
    zalraLixReleasePINVOKE.Constraint_registerCallback(swigCPtr, ConstraintCallback.getCPtr(callback));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public void unregisterCallback(ConstraintCallback callback) {
    // The native side receives only the callback's pointer, which is the same value
    // registerCallback passed for that instance.
    zalraLixReleasePINVOKE.Constraint_unregisterCallback(swigCPtr, ConstraintCallback.getCPtr(callback));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }
}
}
