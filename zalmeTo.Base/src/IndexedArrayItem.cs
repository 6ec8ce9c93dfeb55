/*
 * Wraps a native item that pairs one or two unsigned indices with a CwVariant value. It follows
 * the same handle, ownership and pending-exception pattern as the other wrappers: each call
 * forwards the handle to zalraLixReleasePINVOKE and rethrows any exception the native side
 * recorded. The constructors choose between one-index and two-index native construction.
 */
namespace zalmeTo.Base {

using System;
using System.Runtime.InteropServices;

public class IndexedArrayItem : RefObject {
  /// <summary>
  /// Holds the item-typed pointer, and the base class holds the upcast one. Dispose sets it to a
  /// zero handle.
  /// </summary>
  private HandleRef swigCPtr;

  public IndexedArrayItem(IntPtr cPtr, bool cMemoryOwn) : base(zalraLixReleasePINVOKE.IndexedArrayItem_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IndexedArrayItem obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IndexedArrayItem() {
    Dispose();
  }

  public override void Dispose() {
    // The lock together with clearing the flag before delete_IndexedArrayItem ensures that
    // repeated or concurrent Dispose calls delete the native object at most once.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          zalraLixReleasePINVOKE.delete_IndexedArrayItem(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Ownership false means disposing this wrapper leaves the native instance in place.
  /// </summary>
  public new static IndexedArrayItem invalid() {
    IndexedArrayItem ret = new IndexedArrayItem(zalraLixReleasePINVOKE.IndexedArrayItem_invalid(), false);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IndexedArrayItem() : this(zalraLixReleasePINVOKE.new_IndexedArrayItem__SWIG_0(), true) {
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The value is passed as its native handle through CwVariant.getCPtr. The new native item is
  /// owned by this wrapper.
  /// </summary>
  public IndexedArrayItem(uint ix, CwVariant value) : this(zalraLixReleasePINVOKE.new_IndexedArrayItem__SWIG_1(ix, CwVariant.getCPtr(value)), true) {
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The two-index form uses a separate native constructor, and getIndex2 reads back the second
  /// index.
  /// </summary>
  public IndexedArrayItem(uint ix, uint iy, CwVariant value) : this(zalraLixReleasePINVOKE.new_IndexedArrayItem__SWIG_2(ix, iy, CwVariant.getCPtr(value)), true) {
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getIndex() {
    uint ret = zalraLixReleasePINVOKE.IndexedArrayItem_getIndex(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getIndex2() {
    uint ret = zalraLixReleasePINVOKE.IndexedArrayItem_getIndex2(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CwVariant getValue() {
    // The returned CwVariant is wrapped with ownership set to true.
    CwVariant ret = new CwVariant(zalraLixReleasePINVOKE.IndexedArrayItem_getValue(swigCPtr), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
