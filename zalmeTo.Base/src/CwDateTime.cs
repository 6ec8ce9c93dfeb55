/*
 * Wraps a native date-time object behind a handle, so managed code can build, convert and query it
 * through calls into zalraLixReleasePINVOKE. Each constructor and static factory passes a native
 * pointer and an ownership flag to the (IntPtr, bool) constructor. That constructor hands the
 * upcast pointer to RefObject and keeps the original pointer in swigCPtr for later calls. After
 * every native call the code checks SWIGPendingException, so an error raised on the native side
 * becomes a managed exception once the call returns. Dispose deletes the native object only when
 * this wrapper owns it, and it always clears the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace zalmeTo.Base {

public class CwDateTime : RefObject {
  /// <summary>
  /// Every instance method passes this handle to the native side. HandleRef keeps this wrapper
  /// reachable for the length of each call, so the finalizer cannot run while a call is in
  /// progress. The handle becomes zero after Dispose.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// When cMemoryOwn is true, Dispose will delete the native object. RefObject receives the pointer
  /// converted by CwDateTime_SWIGUpcast, while swigCPtr keeps the unconverted pointer.
  /// </summary>
  public CwDateTime(IntPtr cPtr, bool cMemoryOwn) : base(zalraLixReleasePINVOKE.CwDateTime_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument yields a zero handle, so a null CwDateTime reaches native calls as a zero
  /// pointer instead of throwing here.
  /// </summary>
  public static HandleRef getCPtr(CwDateTime obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer routes to Dispose when the wrapper was never disposed explicitly.
  /// </summary>
  ~CwDateTime() {
    Dispose();
  }

  public override void Dispose() {
    // Locking on the instance keeps a concurrent Dispose and finalizer from both reaching the
    // delete below.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so the native object is deleted at most once.
          swigCMemOwn = false;
          zalraLixReleasePINVOKE.delete_CwDateTime(swigCPtr);
        }
        // With the zeroed handle, later Dispose calls skip the delete block, and any later
        // instance method passes a zero handle.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Suppressing finalization stops the finalizer from running Dispose a second time after an
      // explicit Dispose.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public static CwDateTime invalid() {
    // This factory passes ownership false, so disposing the returned wrapper never deletes its
    // native object.
    CwDateTime ret = new CwDateTime(zalraLixReleasePINVOKE.CwDateTime_invalid(), false);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The new native object is owned by this wrapper and is freed by Dispose.
  /// </summary>
  public CwDateTime() : this(zalraLixReleasePINVOKE.new_CwDateTime__SWIG_0(), true) {
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public CwDateTime(int year, int month, int day, int hour, int minute, int second) : this(zalraLixReleasePINVOKE.new_CwDateTime__SWIG_1(year, month, day, hour, minute, second), true) {
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The enum is cast to int, so TimeSpec values must match the numbering the native side expects.
  /// </summary>
  public CwDateTime(CwDate date, CwTime time, TimeSpec spec) : this(zalraLixReleasePINVOKE.new_CwDateTime__SWIG_2(CwDate.getCPtr(date), CwTime.getCPtr(time), (int)spec), true) {
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public CwDateTime(CwDate date, CwTime time) : this(zalraLixReleasePINVOKE.new_CwDateTime__SWIG_3(CwDate.getCPtr(date), CwTime.getCPtr(time)), true) {
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public CwDateTime(CwDate date, CwTime time, TimeSpec spec, int offsetSeconds) : this(zalraLixReleasePINVOKE.new_CwDateTime__SWIG_4(CwDate.getCPtr(date), CwTime.getCPtr(time), (int)spec, offsetSeconds), true) {
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isNull() {
    bool ret = zalraLixReleasePINVOKE.CwDateTime_isNull(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool isValid() {
    bool ret = zalraLixReleasePINVOKE.CwDateTime_isValid(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CwString toSqliteDate() {
    // The returned CwString owns its native string and frees it when disposed.
    CwString ret = new CwString(zalraLixReleasePINVOKE.CwDateTime_toSqliteDate(swigCPtr), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static CwDateTime fromSqliteDate(CwString sqliteDate) {
    // A null sqliteDate is sent as a zero pointer through CwString.getCPtr. The resulting wrapper
    // owns its native object.
    CwDateTime ret = new CwDateTime(zalraLixReleasePINVOKE.CwDateTime_fromSqliteDate(CwString.getCPtr(sqliteDate)), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CwString toIso8601() {
    CwString ret = new CwString(zalraLixReleasePINVOKE.CwDateTime_toIso8601(swigCPtr), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static CwDateTime fromISO8601(CwString iso8601Date) {
    CwDateTime ret = new CwDateTime(zalraLixReleasePINVOKE.CwDateTime_fromISO8601(CwString.getCPtr(iso8601Date)), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CwDate date() {
    // Each call wraps a newly returned native pointer in an owning CwDate, which the caller should
    // dispose.
    CwDate ret = new CwDate(zalraLixReleasePINVOKE.CwDateTime_date(swigCPtr), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CwTime time() {
    CwTime ret = new CwTime(zalraLixReleasePINVOKE.CwDateTime_time(swigCPtr), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TimeSpec timeSpec() {
    TimeSpec ret = (TimeSpec)zalraLixReleasePINVOKE.CwDateTime_timeSpec(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDate(CwDate date) {
    zalraLixReleasePINVOKE.CwDateTime_setDate(swigCPtr, CwDate.getCPtr(date));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTime(CwTime time) {
    zalraLixReleasePINVOKE.CwDateTime_setTime(swigCPtr, CwTime.getCPtr(time));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The offset is given in seconds. For example, 3600 means one hour ahead of UTC; offsetFromUtc
  /// reads the value back in the same unit.
  /// </summary>
  public void setUtcOffset(int offsetSeconds) {
    zalraLixReleasePINVOKE.CwDateTime_setUtcOffset(swigCPtr, offsetSeconds);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public int offsetFromUtc() {
    int ret = zalraLixReleasePINVOKE.CwDateTime_offsetFromUtc(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The value is passed as an unsigned count of seconds. toTime_t returns the same kind of value.
  /// </summary>
  public void setTime_t(ulong secsSince1Jan1970UTC) {
    zalraLixReleasePINVOKE.CwDateTime_setTime_t(swigCPtr, secsSince1Jan1970UTC);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public ulong toTime_t() {
    ulong ret = zalraLixReleasePINVOKE.CwDateTime_toTime_t(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong toMSecsSinceEpoch() {
    ulong ret = zalraLixReleasePINVOKE.CwDateTime_toMSecsSinceEpoch(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This setter takes a signed long, while toMSecsSinceEpoch returns ulong.
  /// </summary>
  public void setMSecsSinceEpoch(long msecs) {
    zalraLixReleasePINVOKE.CwDateTime_setMSecsSinceEpoch(swigCPtr, msecs);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public static CwDateTime currentDateTime() {
    // The native object is owned by the returned wrapper. The same holds for currentDateTimeUtc
    // below.
    CwDateTime ret = new CwDateTime(zalraLixReleasePINVOKE.CwDateTime_currentDateTime(), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static CwDateTime currentDateTimeUtc() {
    CwDateTime ret = new CwDateTime(zalraLixReleasePINVOKE.CwDateTime_currentDateTimeUtc(), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CwString toString(string displayFormat) {
    // displayFormat is a managed string that is marshalled at the call. By contrast,
    // fromSqliteDate and fromISO8601 take CwString handles.
    CwString ret = new CwString(zalraLixReleasePINVOKE.CwDateTime_toString(swigCPtr, displayFormat), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
