/*
 * Holds a native translation table behind a managed wrapper. Every method forwards to a
 * zalraLixReleasePINVOKE entry point with the stored HandleRef, then rethrows any exception the
 * native call left pending. Instances made by the public constructors own their native object and
 * delete it on Dispose or finalization; the wrapper returned by invalid does not. translate hands
 * ownership of the returned native string to the new CwString.
 */
namespace zalmeTo.Base {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native table that maps keys to translated display text.
/// </summary>
public class TranslationDatabase : RefObject {
  /// <summary>
  /// Pointer of this exact type; the base class keeps the upcast view of the same object.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer, and cMemoryOwn decides whether Dispose later deletes the
  /// native object.
  /// </summary>
  public TranslationDatabase(IntPtr cPtr, bool cMemoryOwn) : base(zalraLixReleasePINVOKE.TranslationDatabase_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TranslationDatabase obj) {
    // A null wrapper yields a zero handle instead of a NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TranslationDatabase() {
    Dispose();
  }

  /// <summary>
  /// Locked so the finalizer and an explicit call cannot both delete. The flag is cleared before
  /// the delete and the handle is zeroed after, so a later call skips the native delete.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          zalraLixReleasePINVOKE.delete_TranslationDatabase(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public static new TranslationDatabase invalid() {
    // Wrapped with ownership false, so Dispose never deletes the object it points to.
    TranslationDatabase ret = new TranslationDatabase(zalraLixReleasePINVOKE.TranslationDatabase_invalid(), false);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TranslationDatabase() : this(zalraLixReleasePINVOKE.new_TranslationDatabase__SWIG_0(), true) {
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public TranslationDatabase(CwString location) : this(zalraLixReleasePINVOKE.new_TranslationDatabase__SWIG_1(CwString.getCPtr(location)), true) {
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public void setLocation(string location) {
    zalraLixReleasePINVOKE.TranslationDatabase_setLocation(swigCPtr, location);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool contains(string key) {
    bool ret = zalraLixReleasePINVOKE.TranslationDatabase_contains(swigCPtr, key);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CwString translate(string key) {
    CwString ret = new CwString(zalraLixReleasePINVOKE.TranslationDatabase_translate(swigCPtr, key), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void addTranslationValue(string value) {
    zalraLixReleasePINVOKE.TranslationDatabase_addTranslationValue(swigCPtr, value);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

}

}
