/*
 * Wraps a native options object behind a managed handle and forwards every call through the
 * zalraLixReleasePINVOKE entry points. Every method passes swigCPtr and the raw handles of its
 * arguments. It then checks SWIGPendingException and rethrows any exception the native side
 * recorded before returning. Returned strings and clones arrive as owning wrappers, while
 * invalid() and getPluginData hand back wrappers that never delete native memory. Disposal,
 * whether explicit or through the finalizer, deletes the native object only when this wrapper owns
 * it, then runs the base class's own cleanup.
 */
using System;
using System.Runtime.InteropServices;

namespace zalmeTo.Base {

public class Options : Referenced {
  /// <summary>
  /// Handle to the native object as this class's own type; the base class keeps the upcast pointer
  /// separately. Dispose zeroes it, so any later call passes a null pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// HandleRef(this, ...) keeps this wrapper reachable for the duration of each native call, so
  /// finalization cannot delete the object while a call is still running.
  /// </summary>
  public Options(IntPtr cPtr, bool cMemoryOwn) : base(zalraLixReleasePINVOKE.Options_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Options obj) {
    // A null Options maps to a zero handle, so native code receives a null pointer instead of a
    // NullReferenceException being raised here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Options() {
    Dispose();
  }

  public override void Dispose() {
    // Locking on the instance keeps concurrent Dispose calls from racing on the handle and the
    // inherited ownership flag.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before deletion so a repeated Dispose, including the finalizer's
          // call, never deletes the same native object twice.
          swigCMemOwn = false;
          zalraLixReleasePINVOKE.delete_Options(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public static Options invalid() {
    // Not owning: disposing this wrapper leaves the native object it refers to alone.
    Options ret = new Options(zalraLixReleasePINVOKE.Options_invalid(), false);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Options() : this(zalraLixReleasePINVOKE.new_Options(), true) {
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public void setOptionString( CwString str ) {
    zalraLixReleasePINVOKE.Options_setOptionString(swigCPtr, CwString.getCPtr(str));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public CwString getOptionString() {
    CwString ret = new CwString(zalraLixReleasePINVOKE.Options_getOptionString(swigCPtr), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void addLocation( CwString location ) {
    zalraLixReleasePINVOKE.Options_addLocation(swigCPtr, CwString.getCPtr(location));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeLocation( CwString location ) {
    zalraLixReleasePINVOKE.Options_removeLocation(swigCPtr, CwString.getCPtr(location));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public void setPluginStringData(CwString key, CwString value) {
    zalraLixReleasePINVOKE.Options_setPluginStringData(swigCPtr, CwString.getCPtr(key), CwString.getCPtr(value));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public CwString getPluginStringData(CwString key) {
    CwString ret = new CwString(zalraLixReleasePINVOKE.Options_getPluginStringData(swigCPtr, CwString.getCPtr(key)), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPluginData(CwString key, SWIGTYPE_p_void value) {
    zalraLixReleasePINVOKE.Options_setPluginData(swigCPtr, CwString.getCPtr(key), SWIGTYPE_p_void.getCPtr(value));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIGTYPE_p_void getPluginData(CwString key) {
    IntPtr cPtr = zalraLixReleasePINVOKE.Options_getPluginData(swigCPtr, CwString.getCPtr(key));
    // A zero pointer becomes null; otherwise the wrapper is non-owning, so releasing it never
    // frees the stored plugin data.
    SWIGTYPE_p_void ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_void(cPtr, false);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setUserData( Referenced userData ) {
    zalraLixReleasePINVOKE.Options_setUserData(swigCPtr, Referenced.getCPtr(userData));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDatabasePath( CwString path ) {
    zalraLixReleasePINVOKE.Options_setDatabasePath(swigCPtr, CwString.getCPtr(path));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public void addDatabasePath( CwString path ) {
    zalraLixReleasePINVOKE.Options_addDatabasePath(swigCPtr, CwString.getCPtr(path));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public Options clone() {
    // The copy is owned by the returned wrapper and is deleted independently of this one.
    Options ret = new Options(zalraLixReleasePINVOKE.Options_clone(swigCPtr), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
