/*
 * Wraps a native byte array behind a handle, sending each operation through zalraLixReleasePINVOKE
 * and rethrowing any exception the native call left pending. Each wrapper records whether it owns
 * its native object, and only an owning wrapper deletes that object on Dispose or finalization.
 * ToArray and FromArray copy between a managed byte[] and the native array one element at a time,
 * so each byte costs one native call.
 */
namespace zalmeTo.Base {

using System;
using System.Runtime.InteropServices;

public class ByteArray : Array {
  /// <summary>
  /// Native pointer for this type; the base class is given the pointer converted by
  /// ByteArray_SWIGUpcast instead, so the two may differ.
  /// </summary>
  private HandleRef swigCPtr;

  public ByteArray(IntPtr cPtr, bool cMemoryOwn) : base(zalraLixReleasePINVOKE.ByteArray_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ByteArray obj) {
    // A null wrapper maps to a zero handle, so the native call receives a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ByteArray() {
    Dispose();
  }

  override public void Dispose() {
    lock(this) {
      // Clearing the ownership flag and zeroing the handle make a repeated call, such as the
      // finalizer after an explicit Dispose, skip the native delete.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          zalraLixReleasePINVOKE.delete_ByteArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public byte[] ToArray() {
      byte[] array = new byte[size()];
      // size() is read again on every iteration and each byte comes from its own native get call,
      // so 1000 bytes means 1000 get calls.
      for(uint i = 0; i < size(); i++) {
          array[i] = get(i);
      }
      return array;
  }

  public static ByteArray FromArray(byte[] data) {
     ByteArray result = new ByteArray();
     // append returns a non-owning wrapper that is discarded; the bytes land in result itself. A
     // null data throws NullReferenceException at data.Length.
     for(uint i = 0; i < data.Length; i++)
       result.append(data[i]);

     return result;
  }

  public static ByteArray invalid() {
    // The wrapper does not own the returned native object, so disposing it never deletes that
    // object.
    ByteArray ret = new ByteArray(zalraLixReleasePINVOKE.ByteArray_invalid(), false);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ByteArray(uint initialSize, byte defaultValue) : this(zalraLixReleasePINVOKE.new_ByteArray__SWIG_0(initialSize, defaultValue), true) {
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public ByteArray(uint initialSize) : this(zalraLixReleasePINVOKE.new_ByteArray__SWIG_1(initialSize), true) {
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public ByteArray() : this(zalraLixReleasePINVOKE.new_ByteArray__SWIG_2(), true) {
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public ByteArray(CwString arg0) : this(zalraLixReleasePINVOKE.new_ByteArray__SWIG_3(CwString.getCPtr(arg0)), true) {
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public ByteArray append(CwString str) {
    ByteArray ret = new ByteArray(zalraLixReleasePINVOKE.ByteArray_append__SWIG_0(swigCPtr, CwString.getCPtr(str)), false);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ByteArray append(byte _byte) {
    ByteArray ret = new ByteArray(zalraLixReleasePINVOKE.ByteArray_append__SWIG_1(swigCPtr, _byte), false);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ByteArray left(uint arg0) {
    // Unlike append, left returns an owning wrapper, so its native result is deleted when the
    // wrapper is disposed or finalized.
    ByteArray ret = new ByteArray(zalraLixReleasePINVOKE.ByteArray_left(swigCPtr, arg0), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool contains(byte arg0) {
    bool ret = zalraLixReleasePINVOKE.ByteArray_contains(swigCPtr, arg0);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public byte get(uint ix) {
    byte ret = zalraLixReleasePINVOKE.ByteArray_get(swigCPtr, ix);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CwString toHexString() {
    CwString ret = new CwString(zalraLixReleasePINVOKE.ByteArray_toHexString(swigCPtr), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
