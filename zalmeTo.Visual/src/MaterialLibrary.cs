/*
 * Wraps a native material library in a managed class and forwards each operation through
 * cwVisualDotNetReleasePINVOKE using the stored native handle. After each native call, every
 * method checks SWIGPendingException and rethrows any exception queued on the native side, so a
 * native failure reaches the caller as a managed exception rather than a return value. The handle
 * is set once in the constructor and cleared in Dispose. Whether Dispose deletes the native object
 * depends on the ownership flag.
 */
namespace zalmeTo.Visual {

using System;
using System.Runtime.InteropServices;

public class MaterialLibrary : zalmeTo.Base.RefObject {
  /// <summary>
  /// Native pointer typed as MaterialLibrary, while the base class gets its own upcast pointer to
  /// the same object. HandleRef keeps this wrapper reachable while a native call is using the
  /// pointer.
  /// </summary>
  private HandleRef swigCPtr;

  public MaterialLibrary(IntPtr cPtr, bool cMemoryOwn) : base(cwVisualDotNetReleasePINVOKE.MaterialLibrary_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so null can be passed straight into native calls.
  /// </summary>
  public static HandleRef getCPtr(MaterialLibrary obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MaterialLibrary() {  Dispose();  }

  /// <summary>
  /// The native delete runs at most once. swigCMemOwn is cleared before deleting and the handle is
  /// zeroed afterward, so a repeat call or the finalizer skips both steps. A wrapper built with
  /// cMemoryOwn false only drops its handle.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          cwVisualDotNetReleasePINVOKE.delete_MaterialLibrary(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a fresh native library with ownership set, so Dispose will delete it.
  /// </summary>
  public MaterialLibrary() : this(cwVisualDotNetReleasePINVOKE.new_MaterialLibrary(), true) {
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool readFrom(zalmeTo.Base.CwString filePath) {
    bool ret = cwVisualDotNetReleasePINVOKE.MaterialLibrary_readFrom(swigCPtr, zalmeTo.Base.CwString.getCPtr(filePath));
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool save(zalmeTo.Base.CwString filePath) {
    bool ret = cwVisualDotNetReleasePINVOKE.MaterialLibrary_save(swigCPtr, zalmeTo.Base.CwString.getCPtr(filePath));
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Material addNewMaterial(string materialName) {
    Material ret = new Material(cwVisualDotNetReleasePINVOKE.MaterialLibrary_addNewMaterial(swigCPtr, materialName), true);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool addMaterial(string materialName, Material material) {
    bool ret = cwVisualDotNetReleasePINVOKE.MaterialLibrary_addMaterial(swigCPtr, materialName, Material.getCPtr(material));
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Removes by name. The overload below removes by wrapper, where a null Material reaches native
  /// code as a zero pointer via getCPtr.
  /// </summary>
  public bool removeMaterial(string materialName) {
    bool ret = cwVisualDotNetReleasePINVOKE.MaterialLibrary_removeMaterial__SWIG_0(swigCPtr, materialName);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool removeMaterial(Material material) {
    bool ret = cwVisualDotNetReleasePINVOKE.MaterialLibrary_removeMaterial__SWIG_1(swigCPtr, Material.getCPtr(material));
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Material findMaterial(string materialName) {
    Material ret = new Material(cwVisualDotNetReleasePINVOKE.MaterialLibrary_findMaterial(swigCPtr, materialName), true);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the unsigned count from native code on each call rather than caching it.
  /// </summary>
  public uint getNumMaterials() {
    uint ret = cwVisualDotNetReleasePINVOKE.MaterialLibrary_getNumMaterials(swigCPtr);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private MaterialMap getMaterialMapInternal() {
    MaterialMap ret = new MaterialMap(cwVisualDotNetReleasePINVOKE.MaterialLibrary_getMaterialMapInternal(swigCPtr), true);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
