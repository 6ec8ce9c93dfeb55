/*
 * Wraps a native material object in a managed class. Each call passes the stored native handle to
 * an interop function, then rethrows any exception the native side left pending. Objects built by
 * the constructors own their native object, so Dispose (or, failing that, the finalizer) deletes
 * it once. Instances from invalid() do not own theirs.
 */
namespace zalmeTo.Visual {

using System;
using System.Runtime.InteropServices;

public class MaterialVRay : zalmeTo.Base.RefObject {
  /// <summary>
  /// This handle keeps the pointer typed for this class, while the base class gets a separately
  /// upcast pointer, so the two addresses may differ.
  /// </summary>
  private HandleRef swigCPtr;

  public MaterialVRay(IntPtr cPtr, bool cMemoryOwn) : base(cwVisualDotNetReleasePINVOKE.MaterialVRay_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(MaterialVRay obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MaterialVRay() {
    Dispose();
  }

  /// <summary>
  /// The lock keeps the finalizer and an explicit call from both deleting the native object.
  /// Clearing the ownership flag and zeroing the handle make any later call skip deletion and reach
  /// only the base.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          cwVisualDotNetReleasePINVOKE.delete_MaterialVRay(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public MaterialVRay(zalmeTo.Base.Referenced referenced) : this(cwVisualDotNetReleasePINVOKE.new_MaterialVRay__SWIG_0(zalmeTo.Base.Referenced.getCPtr(referenced)), true) {
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public static MaterialVRay invalid() {
    // Passing false means this wrapper never deletes the native object it returns.
    MaterialVRay ret = new MaterialVRay(cwVisualDotNetReleasePINVOKE.MaterialVRay_invalid(), false);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public MaterialVRay() : this(cwVisualDotNetReleasePINVOKE.new_MaterialVRay__SWIG_1(), true) {
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public void setMaterialFile(zalmeTo.Base.CwString materialFile) {
    cwVisualDotNetReleasePINVOKE.MaterialVRay_setMaterialFile(swigCPtr, zalmeTo.Base.CwString.getCPtr(materialFile));
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public zalmeTo.Base.CwString getMaterialFile() {
    // Passing true makes the new string wrapper own the returned native value and free it on
    // disposal.
    zalmeTo.Base.CwString ret = new zalmeTo.Base.CwString(cwVisualDotNetReleasePINVOKE.MaterialVRay_getMaterialFile(swigCPtr), true);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
