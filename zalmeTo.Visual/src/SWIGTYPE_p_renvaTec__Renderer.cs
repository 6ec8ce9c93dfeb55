/*
 * Holds an opaque native pointer and has no methods of its own. It never frees the pointer, and
 * getCPtr maps null to a zero handle.
 */
namespace zalmeTo.Visual {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_renvaTec__Renderer {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_renvaTec__Renderer(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_renvaTec__Renderer() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_renvaTec__Renderer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

}

}
