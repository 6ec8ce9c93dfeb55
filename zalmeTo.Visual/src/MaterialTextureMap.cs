/*
 * Owns or borrows a native map pointer and has no managed base class. Dispose deletes the map only
 * if it is owned and then clears the handle, so a repeated call skips the delete.
 */
namespace zalmeTo.Visual {
using System;
using System.Runtime.InteropServices;

public class MaterialTextureMap : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected, so derived classes share this ownership flag.
  /// </summary>
  protected bool swigCMemOwn;

  public MaterialTextureMap(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~MaterialTextureMap() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          cwVisualDotNetReleasePINVOKE.delete_MaterialTextureMap(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

}

}
