/*
 * Lets managed code receive native selection-change notifications. The constructor creates the
 * native callback object and registers a delegate with it, which the native side invokes to reach
 * the overridable onSelectionChanged. The delegate is created only when a subclass overrides that
 * method; otherwise null is registered.
 */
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

  public NodeCallback() : this(cwVisualDotNetReleasePINVOKE.new_NodeCallback(), true) {
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    // This must run after the native object exists, since registration passes swigCPtr.
    SwigDirectorConnect();
  }

  public virtual void onSelectionChanged(Node node) {
    cwVisualDotNetReleasePINVOKE.NodeCallback_onSelectionChanged(swigCPtr, Node.getCPtr(node));
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public delegate void SwigDelegateNodeCallback_0(IntPtr node);

  private void SwigDirectorConnect() {
    // Reflection finds the instance method taking one Node; if its declaring type is a subclass of
    // NodeCallback, a derived class overrides it.
    if (SwigDerivedClassHasMethod("onSelectionChanged", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateNodeCallback_0(SwigDirectoronSelectionChanged);
    cwVisualDotNetReleasePINVOKE.NodeCallback_director_connect(swigCPtr, swigDelegate0);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(NodeCallback));
    return hasDerivedMethod;
  }

  private void SwigDirectoronSelectionChanged(IntPtr node) {
    // A zero pointer becomes null; otherwise the Node wrapper is built without ownership, so it
    // never deletes the native node.
    onSelectionChanged((node == IntPtr.Zero) ? null : new Node(node, false));
  }

  /// <summary>
  /// Holding the delegate in a field keeps it reachable, so the delegate given to native code lives
  /// as long as this object does.
  /// </summary>
  private SwigDelegateNodeCallback_0 swigDelegate0;

  private static Type[] swigMethodTypes0 = new Type[] { typeof(Node) };

}

}
