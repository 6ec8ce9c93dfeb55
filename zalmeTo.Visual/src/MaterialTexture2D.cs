/*
 * Keeps the native pointer for this type while the MaterialTexture base holds the upcast one.
 * Dispose frees the native object only while it is owned, then defers to the base.
 */
namespace zalmeTo.Visual {
using System;
using System.Runtime.InteropServices;

public class MaterialTexture2D : MaterialTexture {
  private HandleRef swigCPtr;

  public MaterialTexture2D(IntPtr cPtr, bool cMemoryOwn) : base(cwVisualDotNetReleasePINVOKE.MaterialTexture2D_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~MaterialTexture2D() {
    Dispose();
  }

  /// <summary>
  /// Clearing the flag before the delete and zeroing the handle after means a second call, such as
  /// from the finalizer, deletes nothing.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          cwVisualDotNetReleasePINVOKE.delete_MaterialTexture2D(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

}

}
