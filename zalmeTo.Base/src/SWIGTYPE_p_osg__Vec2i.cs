/*
 * Carries a raw native pointer for calls that take or return this type; the second constructor
 * argument is ignored and nothing is ever freed.
 */
namespace zalmeTo.Base {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_osg__Vec2i {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_osg__Vec2i(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_osg__Vec2i() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_osg__Vec2i obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

}

}
