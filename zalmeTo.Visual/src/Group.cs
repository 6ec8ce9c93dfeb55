/*
 * Wraps a native group object so that managed code can add, find, remove and count child nodes and
 * set child state flags. Each method passes this object's handle and any argument handles to a
 * matching entry point in cwVisualDotNetReleasePINVOKE. It then checks
 * SWIGPendingException.Pending and rethrows any error the native call left behind. Group derives
 * from Node and stores its own typed handle. Node holds the same object under a pointer converted
 * by Group_SWIGUpcast. Dispose releases the Group level first and then hands off to Node.Dispose,
 * so the chain runs from the most derived class down to the base.
 */
using System;
using System.Runtime.InteropServices;

namespace zalmeTo.Visual {
public class Group : global::zalmeTo.Visual.Node {
  /// <summary>
  /// Handle to the native object as a group pointer, separate from the pointer Node stores.
  /// HandleRef keeps this wrapper reachable for the length of each native call that receives it.
  /// Dispose sets it to IntPtr.Zero, and every later call on this instance then passes a zero
  /// handle.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer after Group_SWIGUpcast converts it, while this level keeps
  /// the raw group pointer. cMemoryOwn decides whether Dispose may delete the native object.
  /// </summary>
  public Group(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cwVisualDotNetReleasePINVOKE.Group_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Group obj) {
    // A null wrapper becomes a zero handle, so native calls that take a Group receive a zero
    // pointer for null rather than throwing here.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~Group() {
    Dispose();
  }

  /// <summary>
  /// The lock stops the finalizer and an explicit call from releasing at the same time. swigCMemOwn
  /// is inherited and shared by the whole chain, and it is cleared before delete_Group. When
  /// base.Dispose reaches Node.Dispose, Node finds the flag false, skips delete_Node and only
  /// zeroes its own handle. A second call finds the handle already zero, so nothing is deleted
  /// twice.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          cwVisualDotNetReleasePINVOKE.delete_Group(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Group(global::zalmeTo.Base.Referenced referenced) : this(cwVisualDotNetReleasePINVOKE.new_Group__SWIG_0(global::zalmeTo.Base.Referenced.getCPtr(referenced)), true) {
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public static Group invalid() {
    // The wrapper is built with ownership false, so disposing or finalizing it never calls
    // delete_Group on the returned pointer.
    Group ret = new Group(cwVisualDotNetReleasePINVOKE.Group_invalid(), false);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Group() : this(cwVisualDotNetReleasePINVOKE.new_Group__SWIG_1(), true) {
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getNumChildren() {
    uint ret = cwVisualDotNetReleasePINVOKE.Group_getNumChildren(swigCPtr);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void addChild(global::zalmeTo.Visual.Node node) {
    cwVisualDotNetReleasePINVOKE.Group_addChild(swigCPtr, Node.getCPtr(node));
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public Node getChild(uint i) {
    // Each call creates a fresh owning Node wrapper, even for the same child. Compare two results
    // with native queries such as getChildIndex, not by managed reference. Disposing the result
    // runs delete_Node on its pointer.
    Node ret = new Node(cwVisualDotNetReleasePINVOKE.Group_getChild(swigCPtr, i), true);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void removeChild(uint i) {
    cwVisualDotNetReleasePINVOKE.Group_removeChild(swigCPtr, i);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeAllChildren() {
    cwVisualDotNetReleasePINVOKE.Group_removeAllChildren(swigCPtr);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getChildIndex(global::zalmeTo.Visual.Node node) {
    uint ret = cwVisualDotNetReleasePINVOKE.Group_getChildIndex(swigCPtr, Node.getCPtr(node));
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool containsChild(global::zalmeTo.Visual.Node node) {
    bool ret = cwVisualDotNetReleasePINVOKE.Group_containsChild(swigCPtr, Node.getCPtr(node));
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three overloads call three separate native entry points. With fewer arguments, the native
  /// side supplies the flags that are left out.
  /// </summary>
  public void setChildrenState(bool visible, bool transparent, bool unpickable) {
    cwVisualDotNetReleasePINVOKE.Group_setChildrenState__SWIG_0(swigCPtr, visible, transparent, unpickable);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public void setChildrenState(bool visible, bool transparent) {
    cwVisualDotNetReleasePINVOKE.Group_setChildrenState__SWIG_1(swigCPtr, visible, transparent);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public void setChildrenState(bool visible) {
    cwVisualDotNetReleasePINVOKE.Group_setChildrenState__SWIG_2(swigCPtr, visible);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public static bool hasParentLink(global::zalmeTo.Visual.Node parentNode, global::zalmeTo.Visual.Node childNode) {
    // Static check on two arbitrary nodes. Either argument may be null and then arrives as a zero
    // pointer.
    bool ret = cwVisualDotNetReleasePINVOKE.Group_hasParentLink(Node.getCPtr(parentNode), Node.getCPtr(childNode));
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
