namespace zalmeTo.Visual {

using System;
using System.Runtime.InteropServices;

public class NodeCallback : zalmeTo.Base.IReferenced {
  private HandleRef swigCPtr;

  public NodeCallback(IntPtr cPtr, bool cMemoryOwn) : base(cwVisualDotNetReleasePINVOKE.NodeCallback_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(NodeCallback obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~NodeCallback() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          cwVisualDotNetReleasePINVOKE.delete_NodeCallback(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// This is virtual, so a subclass can override it. An override that skips the base call never
  /// reaches the native handler. A null node is passed as a zero handle.
  /// </summary>
  public virtual void onSelectionChanged(Node node) {
    cwVisualDotNetReleasePINVOKE.NodeCallback_onSelectionChanged(swigCPtr, Node.getCPtr(node));
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

}

}
