/*
 * Wraps a native date object so C# code can build, query, shift and format dates through the
 * zalraLixReleasePINVOKE entry points. The wrapper holds a raw handle that it passes into each
 * native call, and after every call it checks SWIGPendingException so that an error raised on the
 * native side surfaces as a managed exception. Factory and arithmetic methods hand back fresh
 * wrappers that own their native objects, and Dispose or the finalizer releases owned memory once.
 */
namespace zalmeTo.Base {

using System;
using System.Runtime.InteropServices;

public class CwDate : CwObject {
  /// <summary>
  /// Pointer to the native date, kept in a HandleRef so this wrapper cannot be collected while a
  /// native call is still using the pointer; it is set to zero after disposal.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the upcast form of the same pointer, while this class keeps the
  /// original. When cMemoryOwn is true, disposing this wrapper deletes the native object; when
  /// false, the caller remains responsible for it.
  /// </summary>
  public CwDate(IntPtr cPtr, bool cMemoryOwn) : base(zalraLixReleasePINVOKE.CwDate_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives other wrappers the raw handle to pass into native calls; a null wrapper maps to a zero
  /// handle rather than throwing, so null date arguments reach native code as a null pointer.
  /// </summary>
  public new static HandleRef getCPtr(CwDate obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Routes finalization through Dispose so an owned native date is freed even if the caller never
  /// disposes it.
  /// </summary>
  ~CwDate() {
    Dispose();
  }

  public override void Dispose() {
    // Locking on the instance keeps a finalizer run and an explicit Dispose from deleting the same
    // native object twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Clearing the ownership flag before deleting means any later call skips the delete; a
        // second Dispose finds a zero handle and only reaches base.Dispose.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          zalraLixReleasePINVOKE.delete_CwDate(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Suppressing finalization after a manual Dispose stops the finalizer from repeating the
      // release.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public CwDate() : this(zalraLixReleasePINVOKE.new_CwDate__SWIG_0(), true) {
    // Every native call is followed by this check, so failures inside the native constructor
    // become exceptions here instead of leaving a half-built wrapper unnoticed.
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public CwDate(int y, int m, int d) : this(zalraLixReleasePINVOKE.new_CwDate__SWIG_1(y, m, d), true) {
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isNull() {
    bool ret = zalraLixReleasePINVOKE.CwDate_isNull(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid() {
    bool ret = zalraLixReleasePINVOKE.CwDate_isValid__SWIG_0(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The input string crosses as its raw handle; the returned native date is wrapped as owned, so
  /// the caller should dispose it.
  /// </summary>
  public static CwDate fromISO8601(CwString iso8601Date) {
    CwDate ret = new CwDate(zalraLixReleasePINVOKE.CwDate_fromISO8601(CwString.getCPtr(iso8601Date)), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int year() {
    int ret = zalraLixReleasePINVOKE.CwDate_year(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int month() {
    int ret = zalraLixReleasePINVOKE.CwDate_month(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int day() {
    int ret = zalraLixReleasePINVOKE.CwDate_day(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int dayOfWeek() {
    int ret = zalraLixReleasePINVOKE.CwDate_dayOfWeek(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int dayOfYear() {
    int ret = zalraLixReleasePINVOKE.CwDate_dayOfYear(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int daysInMonth() {
    int ret = zalraLixReleasePINVOKE.CwDate_daysInMonth(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int daysInYear() {
    int ret = zalraLixReleasePINVOKE.CwDate_daysInYear(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// yearNum is passed by reference, so the native call can both read it and write a value back
  /// besides returning the week number.
  /// </summary>
  public int weekNumber(ref int yearNum) {
    int ret = zalraLixReleasePINVOKE.CwDate_weekNumber__SWIG_0(swigCPtr, ref yearNum);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int weekNumber() {
    int ret = zalraLixReleasePINVOKE.CwDate_weekNumber__SWIG_1(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The boolean result comes straight from native code; a false value leaves the caller to decide
  /// whether the date still holds its earlier value.
  /// </summary>
  public bool setDate(int year, int month, int day) {
    bool ret = zalraLixReleasePINVOKE.CwDate_setDate(swigCPtr, year, month, day);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// All three parts come back through out parameters in a single native call rather than three
  /// separate calls.
  /// </summary>
  public void getDate(out int year, out int month, out int day) {
    zalraLixReleasePINVOKE.CwDate_getDate(swigCPtr, out year, out month, out day);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is a separate owned wrapper; the receiver keeps its own handle, and both wrappers
  /// need disposing.
  /// </summary>
  public CwDate addDays(long days) {
    CwDate ret = new CwDate(zalraLixReleasePINVOKE.CwDate_addDays(swigCPtr, days), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CwDate addMonths(int months) {
    CwDate ret = new CwDate(zalraLixReleasePINVOKE.CwDate_addMonths(swigCPtr, months), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CwDate addYears(int years) {
    CwDate ret = new CwDate(zalraLixReleasePINVOKE.CwDate_addYears(swigCPtr, years), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passing a null argument sends a zero handle through getCPtr, so the outcome depends on how
  /// native code treats a null date.
  /// </summary>
  public long daysTo(CwDate arg0) {
    long ret = zalraLixReleasePINVOKE.CwDate_daysTo(swigCPtr, CwDate.getCPtr(arg0));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static CwDate currentDate() {
    CwDate ret = new CwDate(zalraLixReleasePINVOKE.CwDate_currentDate(), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static overload that checks raw year, month and day numbers without any native date object;
  /// the instance isValid checks the wrapped date.
  /// </summary>
  public static bool isValid(int y, int m, int d) {
    bool ret = zalraLixReleasePINVOKE.CwDate_isValid__SWIG_1(y, m, d);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool isLeapYear(int year) {
    bool ret = zalraLixReleasePINVOKE.CwDate_isLeapYear(year);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static CwDate fromJulianDay(long jd) {
    CwDate ret = new CwDate(zalraLixReleasePINVOKE.CwDate_fromJulianDay(jd), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an unsigned value, while fromJulianDay takes a signed long, so converting a result
  /// back into a date needs an explicit cast.
  /// </summary>
  public ulong toJulianDay() {
    ulong ret = zalraLixReleasePINVOKE.CwDate_toJulianDay(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The format string is marshalled as a managed string, and the text comes back as an owned
  /// CwString wrapper that needs disposing.
  /// </summary>
  public CwString toString(string displayFormat) {
    CwString ret = new CwString(zalraLixReleasePINVOKE.CwDate_toString(swigCPtr, displayFormat), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
