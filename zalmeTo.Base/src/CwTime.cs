/*
 * Wraps a native time-of-day object in a managed class: every member forwards to a function in
 * zalraLixReleasePINVOKE, passing swigCPtr as the native instance. After each native call the
 * shared SWIGPendingException state is checked, and any recorded error is thrown before the result
 * is returned. Methods that yield a time, such as addSecs or currentTime, wrap a new native
 * pointer in a fresh CwTime that owns it, so the caller should dispose it. Release goes through
 * Dispose, called directly or from the finalizer, which frees the native object and then hands off
 * to CwObject.
 */
namespace zalmeTo.Base {
using System;

public class CwTime : CwObject {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the length of each native call, so the finalizer
  /// cannot free the object mid-call. Dispose resets it to a zero handle.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  
  /// <summary>
  /// The base receives the pointer converted by CwTime_SWIGUpcast, while this class keeps the
  /// unconverted one, so each level passes its own view of the same object. cMemoryOwn decides
  /// whether Dispose deletes it.
  /// </summary>
  public CwTime(global::System.IntPtr cPtr, bool cMemoryOwn) : base(zalraLixReleasePINVOKE.CwTime_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(CwTime obj) {
    // A null wrapper maps to a zero handle rather than throwing, so secsTo and msecsTo pass a null
    // argument on to native code as a zero pointer.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
  
  ~CwTime() {
    // Runs only if Dispose was never called, because Dispose suppresses finalization.
    Dispose();
  }
  
  public override void Dispose() {
    lock(this) {
      // A zero handle means this wrapper was already disposed, so a repeated Dispose skips the
      // delete and goes straight to the base.
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        // Only an owning wrapper deletes the native object; a non-owning wrapper just drops its
        // pointer.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          zalraLixReleasePINVOKE.delete_CwTime(swigCPtr);
        }
        // After zeroing, later member calls pass a zero pointer instead of a freed one.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public CwTime() : this(zalraLixReleasePINVOKE.new_CwTime__SWIG_0(), true) {
    // The constructor chain has already wrapped the new pointer as owned. If the native
    // constructor recorded an error it is thrown here, and the half-built wrapper is left to its
    // finalizer.
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public CwTime(int h, int m, int s, int ms) : this(zalraLixReleasePINVOKE.new_CwTime__SWIG_1(h, m, s, ms), true) {
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public CwTime(int h, int m, int s) : this(zalraLixReleasePINVOKE.new_CwTime__SWIG_2(h, m, s), true) {
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public CwTime(int h, int m) : this(zalraLixReleasePINVOKE.new_CwTime__SWIG_3(h, m), true) {
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isNull() {
    bool ret = zalraLixReleasePINVOKE.CwTime_isNull(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid() {
    bool ret = zalraLixReleasePINVOKE.CwTime_isValid__SWIG_0(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int hour() {
    int ret = zalraLixReleasePINVOKE.CwTime_hour(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int minute() {
    int ret = zalraLixReleasePINVOKE.CwTime_minute(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int second() {
    int ret = zalraLixReleasePINVOKE.CwTime_second(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int msec() {
    int ret = zalraLixReleasePINVOKE.CwTime_msec(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native success flag rather than throwing when the components are rejected; an
  /// exception comes only from the pending-error check.
  /// </summary>
  public bool setHMS(int h, int m, int s, int ms) {
    bool ret = zalraLixReleasePINVOKE.CwTime_setHMS__SWIG_0(swigCPtr, h, m, s, ms);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool setHMS(int h, int m, int s) {
    bool ret = zalraLixReleasePINVOKE.CwTime_setHMS__SWIG_1(swigCPtr, h, m, s);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CwTime addSecs(int secs) {
    // Returns a new owned CwTime and leaves this instance unchanged. The wrapper is built before
    // the error check, so on error it is released only by its finalizer.
    CwTime ret = new CwTime(zalraLixReleasePINVOKE.CwTime_addSecs(swigCPtr, secs), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int secsTo(CwTime arg0) {
    int ret = zalraLixReleasePINVOKE.CwTime_secsTo(swigCPtr, CwTime.getCPtr(arg0));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CwTime addMSecs(int ms) {
    CwTime ret = new CwTime(zalraLixReleasePINVOKE.CwTime_addMSecs(swigCPtr, ms), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int msecsTo(CwTime arg0) {
    int ret = zalraLixReleasePINVOKE.CwTime_msecsTo(swigCPtr, CwTime.getCPtr(arg0));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static CwTime fromMSecsSinceStartOfDay(int msecs) {
    CwTime ret = new CwTime(zalraLixReleasePINVOKE.CwTime_fromMSecsSinceStartOfDay(msecs), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int msecsSinceStartOfDay() {
    int ret = zalraLixReleasePINVOKE.CwTime_msecsSinceStartOfDay(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static CwTime currentTime() {
    CwTime ret = new CwTime(zalraLixReleasePINVOKE.CwTime_currentTime(), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// These static overloads check raw components without any native instance, unlike the instance
  /// isValid, which checks this object's state.
  /// </summary>
  public static bool isValid(int h, int m, int s, int ms) {
    bool ret = zalraLixReleasePINVOKE.CwTime_isValid__SWIG_1(h, m, s, ms);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool isValid(int h, int m, int s) {
    bool ret = zalraLixReleasePINVOKE.CwTime_isValid__SWIG_2(h, m, s);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CwString toString(string displayFormat) {
    // The result is a new owned CwString, which the caller must dispose like any other owned
    // wrapper.
    CwString ret = new CwString(zalraLixReleasePINVOKE.CwTime_toString(swigCPtr, displayFormat), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
