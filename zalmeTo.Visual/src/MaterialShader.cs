/*
 * Wraps a native material shader in a managed object. Each constructor and method passes this
 * wrapper's handle to a native entry point on cwVisualDotNetReleasePINVOKE, then checks
 * SWIGPendingException and rethrows any exception recorded during that call before returning. The
 * base RefObject gets the upcast pointer, and swigCPtr keeps the pointer for this type, so both
 * refer to one native object. The ownership flag decides whether Dispose deletes that object.
 * Dispose is reached explicitly or from the finalizer, and it zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;
using zalmeTo.Base;

namespace zalmeTo.Visual
{
public class MaterialShader : RefObject {
  /// <summary>
  /// Pointer as this type sees it, kept apart from the upcast pointer the base holds; wrapping it
  /// in HandleRef keeps this wrapper reachable while a native call uses it.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// When cMemoryOwn is true, Dispose deletes the native object; when false, the native object
  /// outlives this wrapper.
  /// </summary>
  public MaterialShader(IntPtr cPtr, bool cMemoryOwn) : base(cwVisualDotNetReleasePINVOKE.MaterialShader_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(MaterialShader obj) {
    // A null wrapper maps to a zero handle, so native calls get a null pointer instead of this
    // method throwing NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MaterialShader() {
    Dispose();
  }

  public override void Dispose() {
  // Locking on the instance makes concurrent Dispose calls on it run one at a time.
  lock(this) {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        // The flag is cleared before deleting, so a later Dispose cannot delete the same native
        // object twice.
        swigCMemOwn = false;
        cwVisualDotNetReleasePINVOKE.delete_MaterialShader(swigCPtr);
      }
      // The handle is zeroed even when not owned, so getCPtr afterwards yields a zero pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    // After an explicit Dispose the finalizer is suppressed, so it will not run Dispose a second
    // time.
    GC.SuppressFinalize(this);
    base.Dispose();
  }
  }

  /// <summary>
  /// The constructor takes and getShaderType returns a plain int, so convert with a cast, for
  /// example (int)ShaderType.ST_FRESNEL is 2.
  /// </summary>
  public enum ShaderType {
    ST_UNKNOWN = -1,
    ST_REFLECTION = 0,
    ST_REFRACTION = 1,
    ST_FRESNEL = 2
  }

  public MaterialShader(Referenced referenced) : this(cwVisualDotNetReleasePINVOKE.new_MaterialShader__SWIG_0(Referenced.getCPtr(referenced)), true) {
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public static MaterialShader invalid() {
    // Constructed with ownership false, so disposing the returned wrapper never deletes its native
    // object.
    MaterialShader ret = new MaterialShader(cwVisualDotNetReleasePINVOKE.MaterialShader_invalid(), false);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public MaterialShader(int shaderType) : this(cwVisualDotNetReleasePINVOKE.new_MaterialShader__SWIG_1(shaderType), true) {
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public MaterialShader() : this(cwVisualDotNetReleasePINVOKE.new_MaterialShader__SWIG_2(), true) {
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public int getShaderType() {
    int ret = cwVisualDotNetReleasePINVOKE.MaterialShader_getShaderType(swigCPtr);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool addMaterialShaderComponent(MaterialShaderComponent materialShaderComponent) {
    bool ret = cwVisualDotNetReleasePINVOKE.MaterialShader_addMaterialShaderComponent(swigCPtr, MaterialShaderComponent.getCPtr(materialShaderComponent));
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Removes by type id; the overload below removes by component, whose null maps to a zero pointer
  /// through getCPtr.
  /// </summary>
  public bool removeMaterialShaderComponent(int shaderComponentTypeId) {
    bool ret = cwVisualDotNetReleasePINVOKE.MaterialShader_removeMaterialShaderComponent__SWIG_0(swigCPtr, shaderComponentTypeId);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool removeMaterialShaderComponent(MaterialShaderComponent materialShaderComponent) {
    bool ret = cwVisualDotNetReleasePINVOKE.MaterialShader_removeMaterialShaderComponent__SWIG_1(swigCPtr, MaterialShaderComponent.getCPtr(materialShaderComponent));
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getNumMaterialShaderComponents() {
    uint ret = cwVisualDotNetReleasePINVOKE.MaterialShader_getNumMaterialShaderComponents(swigCPtr);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public MaterialShaderComponentMap getMaterialShaderComponentMap() {
    // The result is wrapped with ownership true, like the constructors.
    MaterialShaderComponentMap ret = new MaterialShaderComponentMap(cwVisualDotNetReleasePINVOKE.MaterialShader_getMaterialShaderComponentMap(swigCPtr), true);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public MaterialShaderComponent findMaterialShaderComponent(int shaderComponentTypeId) {
    // The wrapper owns the returned pointer, so its Dispose calls delete_MaterialShaderComponent
    // on it.
    MaterialShaderComponent ret = new MaterialShaderComponent(cwVisualDotNetReleasePINVOKE.MaterialShader_findMaterialShaderComponent(swigCPtr, shaderComponentTypeId), true);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
