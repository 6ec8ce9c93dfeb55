/*
 * Wraps a native material shader component the same way: calls go through
 * cwVisualDotNetReleasePINVOKE with the stored handle and rethrow any pending native exception.
 * The ownership flag decides whether Dispose deletes the native object. The object is identified
 * by an int type id set at construction.
 */
using System;
using System.Runtime.InteropServices;
using zalmeTo.Base;

namespace zalmeTo.Visual
{
public class MaterialShaderComponent : RefObject {
  /// <summary>
  /// Pointer as this type sees it, separate from the upcast pointer passed to RefObject.
  /// </summary>
  private HandleRef swigCPtr;

  public MaterialShaderComponent(IntPtr cPtr, bool cMemoryOwn) : base(cwVisualDotNetReleasePINVOKE.MaterialShaderComponent_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(MaterialShaderComponent obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MaterialShaderComponent() {
    Dispose();
  }

  public override void Dispose() {
  lock(this) {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        // Cleared before the delete so only one Dispose deletes the native object.
        swigCMemOwn = false;
        cwVisualDotNetReleasePINVOKE.delete_MaterialShaderComponent(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    // Stops the finalizer from running Dispose again after an explicit call.
    GC.SuppressFinalize(this);
    base.Dispose();
  }
  }

  /// <summary>
  /// Values are signed hex: SCID_INVALID is -131072, SCID_SYSTEM_MAIN -65536, SCID_SYSTEM_BASE
  /// 65536, SCID_USER_BASE 131072; the int constructor needs a cast.
  /// </summary>
  public enum shaderComponentTypeId {
    SCID_INVALID = -0x20000,
    SCID_SYSTEM_MAIN = -0x10000,
    SCID_SYSTEM_BASE = 0x10000,
    SCID_USER_BASE = 0x20000
  }

  public enum shaderComponentType {
    SCT_SHADOWCASTER = 0
  }

  public MaterialShaderComponent(Referenced referenced) : this(cwVisualDotNetReleasePINVOKE.new_MaterialShaderComponent__SWIG_0(Referenced.getCPtr(referenced)), true) {
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public static MaterialShaderComponent invalid() {
    // Ownership false, so disposing this wrapper leaves the native object alone.
    MaterialShaderComponent ret = new MaterialShaderComponent(cwVisualDotNetReleasePINVOKE.MaterialShaderComponent_invalid(), false);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public MaterialShaderComponent(int shaderComponentTypeId) : this(cwVisualDotNetReleasePINVOKE.new_MaterialShaderComponent__SWIG_1(shaderComponentTypeId), true) {
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public MaterialShaderComponent() : this(cwVisualDotNetReleasePINVOKE.new_MaterialShaderComponent__SWIG_2(), true) {
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public int getShaderComponentTypeId() {
    int ret = cwVisualDotNetReleasePINVOKE.MaterialShaderComponent_getShaderComponentTypeId(swigCPtr);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
