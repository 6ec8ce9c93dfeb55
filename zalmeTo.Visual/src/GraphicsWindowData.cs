/*
 * Wraps a native settings object that one GraphicsWindow constructor accepts. It owns that object
 * only when created with cMemoryOwn true, in which case Dispose or the finalizer deletes it once
 * and then zeroes the handle.
 */
namespace zalmeTo.Visual {

using System;
using System.Runtime.InteropServices;

public class GraphicsWindowData : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public GraphicsWindowData(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GraphicsWindowData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GraphicsWindowData() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          cwVisualDotNetReleasePINVOKE.delete_GraphicsWindowData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Forwards to native code and rethrows any pending native exception; it is virtual, so
  /// subclasses can override it.
  /// </summary>
  public virtual bool valid() {
    bool ret = cwVisualDotNetReleasePINVOKE.GraphicsWindowData_valid(swigCPtr);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
