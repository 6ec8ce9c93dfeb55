/*
 * Wraps a native list of strings. Constructors create an owned list that is empty, has a given
 * size, or is built from a string. Each method passes the handle, along with indices and CwString
 * handles, to a native entry point, then rethrows any exception queued on this thread. Reads come
 * in two forms: get returns a wrapper flagged as owner, while at returns one without the flag.
 * indexOf reports its position through a small unmanaged buffer.
 */
namespace zalmeTo.Base {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native list of strings.
/// </summary>
public class StringList : RefObject {
  private HandleRef swigCPtr;

  public StringList(IntPtr cPtr, bool cMemoryOwn) : base(zalraLixReleasePINVOKE.StringList_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(StringList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StringList() {
    Dispose();
  }

  /// <summary>
  /// Ownership is dropped before the native delete and the handle is zeroed, so a later run from
  /// the finalizer does nothing on the native side.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          zalraLixReleasePINVOKE.delete_StringList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The new keyword hides RefObject's member of the same name, so a call through a RefObject
  /// reference gets the base version. The result is not owned, so disposing it leaves the native
  /// list alive.
  /// </summary>
  public new static StringList invalid() {
    StringList ret = new StringList(zalraLixReleasePINVOKE.StringList_invalid(), false);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StringList(uint size) : this(zalraLixReleasePINVOKE.new_StringList__SWIG_0(size), true) {
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public StringList() : this(zalraLixReleasePINVOKE.new_StringList__SWIG_1(), true) {
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public StringList(string list, char delimiter) : this(zalraLixReleasePINVOKE.new_StringList__SWIG_2(list, delimiter), true) {
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public StringList(string list) : this(zalraLixReleasePINVOKE.new_StringList__SWIG_3(list), true) {
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public void assign(StringList other) {
    zalraLixReleasePINVOKE.StringList_assign(swigCPtr, StringList.getCPtr(other));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public void add(CwString str) {
    zalraLixReleasePINVOKE.StringList_add__SWIG_0(swigCPtr, CwString.getCPtr(str));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public void add(CwString str, char delimiter) {
    zalraLixReleasePINVOKE.StringList_add__SWIG_1(swigCPtr, CwString.getCPtr(str), delimiter);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Indices are uint, so a negative C# value cannot reach native code without a cast. Any error
  /// native code queues for the index is rethrown after the call.
  /// </summary>
  public void insert(uint ix, CwString str) {
    zalraLixReleasePINVOKE.StringList_insert(swigCPtr, ix, CwString.getCPtr(str));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public void remove(uint ix) {
    zalraLixReleasePINVOKE.StringList_remove(swigCPtr, ix);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public void addRange(StringList other) {
    zalraLixReleasePINVOKE.StringList_addRange(swigCPtr, StringList.getCPtr(other));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public void resize(uint size) {
    zalraLixReleasePINVOKE.StringList_resize(swigCPtr, size);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public uint size() {
    uint ret = zalraLixReleasePINVOKE.StringList_size(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CwString get(uint ix) {
    // Created with the ownership flag set, unlike at, which wraps the native string without it.
    CwString ret = new CwString(zalraLixReleasePINVOKE.StringList_get(swigCPtr, ix), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void set(uint ix, CwString str) {
    zalraLixReleasePINVOKE.StringList_set(swigCPtr, ix, CwString.getCPtr(str));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public new StringList clone() {
    // The new keyword hides RefObject's clone, so only a StringList-typed reference reaches this
    // version, which returns an owned wrapper.
    StringList ret = new StringList(zalraLixReleasePINVOKE.StringList_clone(swigCPtr), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void clear() {
    zalraLixReleasePINVOKE.StringList_clear(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool contains(CwString str) {
    bool ret = zalraLixReleasePINVOKE.StringList_contains(swigCPtr, CwString.getCPtr(str));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool indexOf(CwString str, out uint ix) {
    // Four bytes hold the 32-bit index. Zeroing them first means ix comes back as 0 if native code
    // does not write the slot.
    IntPtr buf = Marshal.AllocHGlobal(4);
    Marshal.WriteInt32(buf, 0);
    bool ret = zalraLixReleasePINVOKE.StringList_indexOf(swigCPtr, CwString.getCPtr(str), new HandleRef(null, buf));
    // The signed read is cast back to uint, so a stored bit pattern of 0xFFFFFFFF comes back as
    // 4294967295 rather than -1.
    ix = (uint)Marshal.ReadInt32(buf);
    // Freed before the exception check, so the buffer is released even when the call rethrows.
    Marshal.FreeHGlobal(buf);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CwString at(uint ix) {
    // Passing false means disposing this wrapper never deletes the native string it points to.
    CwString ret = new CwString(zalraLixReleasePINVOKE.StringList_at(swigCPtr, ix), false);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CwString join(char delimiter, CwString quote) {
    // Both join overloads return wrappers with the ownership flag set.
    CwString ret = new CwString(zalraLixReleasePINVOKE.StringList_join__SWIG_0(swigCPtr, delimiter, CwString.getCPtr(quote)), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CwString join(char delimiter) {
    CwString ret = new CwString(zalraLixReleasePINVOKE.StringList_join__SWIG_1(swigCPtr, delimiter), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
