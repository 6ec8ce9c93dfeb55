/*
 * Wraps a native transform node. It adds no methods of its own and inherits the child and state
 * operations of Group and Node. It keeps its own typed handle and passes Group a pointer converted
 * by Transform_SWIGUpcast.
 */
using System;
using System.Runtime.InteropServices;

namespace zalmeTo.Visual {
public class Transform : global::zalmeTo.Visual.Group {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// Group receives the converted pointer, and this level stores the raw transform pointer.
  /// </summary>
  public Transform(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cwVisualDotNetReleasePINVOKE.Transform_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Transform obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~Transform() {
    Dispose();
  }

  /// <summary>
  /// When the wrapper owns the object, this level clears swigCMemOwn and calls delete_Transform. It
  /// then calls Group.Dispose and Node.Dispose, which find the flag false and only zero their
  /// handles, so exactly one delete runs.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          cwVisualDotNetReleasePINVOKE.delete_Transform(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Transform(global::zalmeTo.Base.Referenced referenced) : this(cwVisualDotNetReleasePINVOKE.new_Transform__SWIG_0(global::zalmeTo.Base.Referenced.getCPtr(referenced)), true) {
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public static Transform invalid() {
    // The wrapper is built with ownership false, so delete_Transform is never called on this
    // pointer.
    Transform ret = new Transform(cwVisualDotNetReleasePINVOKE.Transform_invalid(), false);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Transform() : this(cwVisualDotNetReleasePINVOKE.new_Transform__SWIG_1(), true) {
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

}

}
