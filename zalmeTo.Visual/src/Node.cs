/*
 * Wraps a native scene node and exposes its parents, its state flags, its parameters, loading from
 * a file and change callbacks. Each method forwards this object's handle to
 * cwVisualDotNetReleasePINVOKE, then rethrows any exception the native side left pending. Node
 * derives from RefObject, which receives the pointer converted by Node_SWIGUpcast, while Node
 * keeps its own typed handle. Subclasses such as Group and Transform add further handles above it.
 * Their Dispose methods clear the shared ownership flag and delete the object, then call down to
 * this Dispose, which only zeroes its handle. Methods that return Node, Group, CwString, Parameter
 * or RefObject wrap the pointer as owned.
 */
using System;
using System.Runtime.InteropServices;

namespace zalmeTo.Visual {
public class Node : global::zalmeTo.Base.RefObject {
  /// <summary>
  /// Handle to the native object typed as a node. Dispose zeroes it, and later calls pass that zero
  /// handle to the native side.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// Node_SWIGUpcast converts the pointer for RefObject, and the unconverted pointer is kept here.
  /// When a subclass calls this constructor, cPtr has already been converted by that subclass.
  /// </summary>
  public Node(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cwVisualDotNetReleasePINVOKE.Node_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Node obj) {
    // Null maps to a zero handle, so methods that accept a Node, such as Group.addChild, pass a
    // zero pointer for null.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer uses the same Dispose path, so an undisposed owning wrapper deletes its native
  /// object when it is collected.
  /// </summary>
  ~Node() {
    Dispose();
  }

  /// <summary>
  /// For a plain owning Node, Dispose clears swigCMemOwn, calls delete_Node, zeroes the handle and
  /// then calls RefObject's Dispose. For a Group, the flag is already false when control arrives
  /// here, so this level skips the delete.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        // The flag is cleared before the delete so that base classes reached afterwards in the
        // chain do not delete again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          cwVisualDotNetReleasePINVOKE.delete_Node(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a new native node from the given Referenced handle and owns it. A null argument is
  /// passed as a zero pointer.
  /// </summary>
  public Node(global::zalmeTo.Base.Referenced referenced) : this(cwVisualDotNetReleasePINVOKE.new_Node__SWIG_0(global::zalmeTo.Base.Referenced.getCPtr(referenced)), true) {
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public static Node invalid() {
    // The wrapper does not own the returned pointer, so releasing it never deletes the native
    // object.
    Node ret = new Node(cwVisualDotNetReleasePINVOKE.Node_invalid(), false);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a fresh native node and owns it. Any native error is rethrown after the constructor
  /// chain has already stored the handle.
  /// </summary>
  public Node() : this(cwVisualDotNetReleasePINVOKE.new_Node__SWIG_1(), true) {
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public zalmeTo.Base.RefObject getINodeData() {
    // The result is wrapped as an owning base RefObject, so disposing it calls the RefObject
    // release on that pointer.
    zalmeTo.Base.RefObject ret = new zalmeTo.Base.RefObject(cwVisualDotNetReleasePINVOKE.Node_getINodeData(swigCPtr), true);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Group asGroup() {
    // The result is an owning Group wrapper around whatever pointer Node_asGroup returns. Nothing
    // here checks that the pointer is nonzero.
    Group ret = new Group(cwVisualDotNetReleasePINVOKE.Node_asGroup(swigCPtr), true);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void requestRedraw() {
    cwVisualDotNetReleasePINVOKE.Node_requestRedraw(swigCPtr);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public Group getParent(uint i) {
    // Returns a new owning Group wrapper for each call. Valid indexes run from 0 up to
    // getNumParents() minus 1, and the native side decides what happens outside that range.
    Group ret = new Group(cwVisualDotNetReleasePINVOKE.Node_getParent(swigCPtr, i), true);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getNumParents() {
    uint ret = cwVisualDotNetReleasePINVOKE.Node_getNumParents(swigCPtr);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setSuppressed(bool suppressed) {
    cwVisualDotNetReleasePINVOKE.Node_setSuppressed(swigCPtr, suppressed);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getSuppressed() {
    bool ret = cwVisualDotNetReleasePINVOKE.Node_getSuppressed(swigCPtr);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setUnpickable(bool unpickable) {
    cwVisualDotNetReleasePINVOKE.Node_setUnpickable(swigCPtr, unpickable);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getUnpickable() {
    bool ret = cwVisualDotNetReleasePINVOKE.Node_getUnpickable(swigCPtr);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setVisible(bool visible, Node.ApplyMode applyAt) {
    // ApplyMode is passed as its integer value: AM_NODE_ONLY sends 0 and AM_NODE_AND_SUBTREE sends
    // 1. The same cast is used by setFrozen, setTransparent and setSelected.
    cwVisualDotNetReleasePINVOKE.Node_setVisible__SWIG_0(swigCPtr, visible, (int)applyAt);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setVisible(bool visible) {
    // Uses a separate native entry point with no apply mode, so the native side chooses the scope.
    cwVisualDotNetReleasePINVOKE.Node_setVisible__SWIG_1(swigCPtr, visible);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getVisible() {
    bool ret = cwVisualDotNetReleasePINVOKE.Node_getVisible(swigCPtr);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasInheritedInvisibility() {
    // Reports visibility taken from ancestors, as distinct from getVisible, which returns this
    // node's own flag.
    bool ret = cwVisualDotNetReleasePINVOKE.Node_hasInheritedInvisibility(swigCPtr);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setFrozen(bool frozen, Node.ApplyMode applyAt) {
    cwVisualDotNetReleasePINVOKE.Node_setFrozen__SWIG_0(swigCPtr, frozen, (int)applyAt);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setFrozen(bool frozen) {
    cwVisualDotNetReleasePINVOKE.Node_setFrozen__SWIG_1(swigCPtr, frozen);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getFrozen() {
    bool ret = cwVisualDotNetReleasePINVOKE.Node_getFrozen(swigCPtr);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setTransparent(bool transparent, Node.ApplyMode applyAt) {
    cwVisualDotNetReleasePINVOKE.Node_setTransparent__SWIG_0(swigCPtr, transparent, (int)applyAt);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setTransparent(bool transparent) {
    cwVisualDotNetReleasePINVOKE.Node_setTransparent__SWIG_1(swigCPtr, transparent);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getTransparent() {
    bool ret = cwVisualDotNetReleasePINVOKE.Node_getTransparent(swigCPtr);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasInheritedTransparency() {
    bool ret = cwVisualDotNetReleasePINVOKE.Node_hasInheritedTransparency(swigCPtr);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasImmediateTransparency() {
    // Distinct from hasInheritedTransparency. The two queries let callers tell a node's own
    // transparency apart from transparency that comes from above.
    bool ret = cwVisualDotNetReleasePINVOKE.Node_hasImmediateTransparency(swigCPtr);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setSelected(bool selected, Node.ApplyMode applyAt) {
    cwVisualDotNetReleasePINVOKE.Node_setSelected__SWIG_0(swigCPtr, selected, (int)applyAt);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setSelected(bool selected) {
    cwVisualDotNetReleasePINVOKE.Node_setSelected__SWIG_1(swigCPtr, selected);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getSelected() {
    bool ret = cwVisualDotNetReleasePINVOKE.Node_getSelected(swigCPtr);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasInheritedSelection() {
    bool ret = cwVisualDotNetReleasePINVOKE.Node_hasInheritedSelection(swigCPtr);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasImmediateSelection() {
    bool ret = cwVisualDotNetReleasePINVOKE.Node_hasImmediateSelection(swigCPtr);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each mask method fetches its value from the native side on every call, and the managed code
  /// keeps no cached copy.
  /// </summary>
  public static uint unpickableMask() {
    uint ret = cwVisualDotNetReleasePINVOKE.Node_unpickableMask();
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static uint hiddenMask() {
    uint ret = cwVisualDotNetReleasePINVOKE.Node_hiddenMask();
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static uint edgeMask() {
    uint ret = cwVisualDotNetReleasePINVOKE.Node_edgeMask();
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static uint transparentMask() {
    uint ret = cwVisualDotNetReleasePINVOKE.Node_transparentMask();
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static uint selectedMask() {
    uint ret = cwVisualDotNetReleasePINVOKE.Node_selectedMask();
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static uint suppressedMask() {
    uint ret = cwVisualDotNetReleasePINVOKE.Node_suppressedMask();
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static uint mirrorMask() {
    uint ret = cwVisualDotNetReleasePINVOKE.Node_mirrorMask();
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static uint pointNodeMask() {
    uint ret = cwVisualDotNetReleasePINVOKE.Node_pointNodeMask();
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isPointNode() {
    bool ret = cwVisualDotNetReleasePINVOKE.Node_isPointNode(swigCPtr);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static uint edgeNodeMask() {
    uint ret = cwVisualDotNetReleasePINVOKE.Node_edgeNodeMask();
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isEdgeNode() {
    bool ret = cwVisualDotNetReleasePINVOKE.Node_isEdgeNode(swigCPtr);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isParametric() {
    bool ret = cwVisualDotNetReleasePINVOKE.Node_isParametric(swigCPtr);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public zalmeTo.Base.CwString getParametricType() {
    // The returned CwString wrapper owns its native string and releases it on Dispose.
    zalmeTo.Base.CwString ret = new zalmeTo.Base.CwString(cwVisualDotNetReleasePINVOKE.Node_getParametricType(swigCPtr), true);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getNumParameters() {
    uint ret = cwVisualDotNetReleasePINVOKE.Node_getNumParameters(swigCPtr);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public zalmeTo.Base.Parameter getParameter(uint i) {
    // Valid indexes run from 0 up to getNumParameters() minus 1. Each call returns a new owning
    // Parameter wrapper.
    zalmeTo.Base.Parameter ret = new zalmeTo.Base.Parameter(cwVisualDotNetReleasePINVOKE.Node_getParameter(swigCPtr, i), true);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override zalmeTo.Base.CwString getDisplayName() {
    // Overrides the RefObject version and always calls Node_getDisplayName on this level's handle.
    zalmeTo.Base.CwString ret = new zalmeTo.Base.CwString(cwVisualDotNetReleasePINVOKE.Node_getDisplayName(swigCPtr), true);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Node loadFromFile(string path, global::zalmeTo.Base.Options options) {
    // The path string is marshalled by the platform, and a null options argument becomes a zero
    // pointer. The loaded node is owned by the returned wrapper, and load failures surface only as
    // a pending native exception.
    Node ret = new Node(cwVisualDotNetReleasePINVOKE.Node_loadFromFile(path, global::zalmeTo.Base.Options.getCPtr(options)), true);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void registerCallback(NodeCallback callback) {
    // Only the callback's native handle is passed. Node keeps no managed reference to the
    // NodeCallback wrapper.
    cwVisualDotNetReleasePINVOKE.Node_registerCallback(swigCPtr, NodeCallback.getCPtr(callback));
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public void unregisterCallback(NodeCallback callback) {
    // The callback is identified by its native handle, so the argument must wrap the same native
    // object that was registered.
    cwVisualDotNetReleasePINVOKE.Node_unregisterCallback(swigCPtr, NodeCallback.getCPtr(callback));
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public void notifyCallbacks() {
    // Runs the registered callbacks from the native side. Any exception one of them leaves pending
    // is thrown here once the call returns.
    cwVisualDotNetReleasePINVOKE.Node_notifyCallbacks(swigCPtr);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The values of this enum are sent to the native side as integers, so reordering them changes
  /// what the native code receives.
  /// </summary>
  public enum ApplyMode {
    AM_NODE_ONLY = 0,
    AM_NODE_AND_SUBTREE
  }

}

}
