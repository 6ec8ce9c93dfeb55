/*
 * Wraps a native parameter-list callback object and lets C# subclasses receive its five per-index
 * notifications. Either public constructor creates the native object and then runs
 * SwigDirectorConnect. That method uses reflection to find which notification methods the runtime
 * type overrides, and builds a delegate only for each of those. It then hands all five delegate
 * slots, null where nothing is overridden, to the native side in a fixed order. Native calls
 * arrive through private forwarders that dispatch to the virtual methods. Dispose releases the
 * native object only when this wrapper owns it, then chains to the base Dispose.
 */
namespace zalmeTo.Base {

using System;
using System.Runtime.InteropServices;

public class ParameterListCallback : IReferenced {
  /// <summary>
  /// Pointer typed for this class; the base class receives a separately upcast pointer from the
  /// same native address.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object; passing false leaves its
  /// lifetime to whoever created it.
  /// </summary>
  public ParameterListCallback(IntPtr cPtr, bool cMemoryOwn) : base(zalraLixReleasePINVOKE.ParameterListCallback_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
  /// failing on the C# side.
  /// </summary>
  public static HandleRef getCPtr(ParameterListCallback obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~ParameterListCallback() {
    Dispose();
  }

  public override void Dispose() {
    // Locking stops an explicit Dispose and the finalizer from both reaching the native delete;
    // the ownership flag is cleared before the delete for the same reason.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          zalraLixReleasePINVOKE.delete_ParameterListCallback(swigCPtr);
        }
        // Zeroing the handle makes any later Dispose skip the native work at this level.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Native errors raised during construction are queued and rethrown here as C# exceptions; the
  /// connect step runs only afterwards, because it needs swigCPtr.
  /// </summary>
  public ParameterListCallback(bool referenced) : this(zalraLixReleasePINVOKE.new_ParameterListCallback__SWIG_0(referenced), true) {
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  public ParameterListCallback() : this(zalraLixReleasePINVOKE.new_ParameterListCallback__SWIG_1(), true) {
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  /// <summary>
  /// The base versions call the native implementation; each one checks for a pending native
  /// exception so errors surface in C#.
  /// </summary>
  public virtual void onParameterAboutToInsert(int ix) {
    zalraLixReleasePINVOKE.ParameterListCallback_onParameterAboutToInsert(swigCPtr, ix);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void onParameterInserted(int ix) {
    zalraLixReleasePINVOKE.ParameterListCallback_onParameterInserted(swigCPtr, ix);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void onParameterAboutToRemove(int ix) {
    zalraLixReleasePINVOKE.ParameterListCallback_onParameterAboutToRemove(swigCPtr, ix);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void onParameterRemoved(int ix) {
    zalraLixReleasePINVOKE.ParameterListCallback_onParameterRemoved(swigCPtr, ix);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void onParameterChanged(int ix) {
    zalraLixReleasePINVOKE.ParameterListCallback_onParameterChanged(swigCPtr, ix);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The five identical signatures give one delegate type per callback slot, numbered in the order
  /// SwigDirectorConnect passes them.
  /// </summary>
  public delegate void SwigDelegateParameterListCallback_0(int ix);
  public delegate void SwigDelegateParameterListCallback_1(int ix);
  public delegate void SwigDelegateParameterListCallback_2(int ix);
  public delegate void SwigDelegateParameterListCallback_3(int ix);
  public delegate void SwigDelegateParameterListCallback_4(int ix);

  /// <summary>
  /// The argument order 0 to 4 must match the native connect call. For example, a subclass
  /// overriding only onParameterChanged sets swigDelegate4 and passes null for the other four.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("onParameterAboutToInsert", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateParameterListCallback_0(SwigDirectoronParameterAboutToInsert);
    if (SwigDerivedClassHasMethod("onParameterInserted", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateParameterListCallback_1(SwigDirectoronParameterInserted);
    if (SwigDerivedClassHasMethod("onParameterAboutToRemove", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateParameterListCallback_2(SwigDirectoronParameterAboutToRemove);
    if (SwigDerivedClassHasMethod("onParameterRemoved", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateParameterListCallback_3(SwigDirectoronParameterRemoved);
    if (SwigDerivedClassHasMethod("onParameterChanged", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateParameterListCallback_4(SwigDirectoronParameterChanged);
    zalraLixReleasePINVOKE.ParameterListCallback_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4);
  }

  /// <summary>
  /// GetMethod matches on the exact parameter types. When a method is not overridden, its
  /// DeclaringType is ParameterListCallback itself, and IsSubclassOf(itself) returns false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(ParameterListCallback));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code invokes these forwarders, which dispatch virtually so the subclass override runs.
  /// </summary>
  private void SwigDirectoronParameterAboutToInsert(int ix) {
    onParameterAboutToInsert(ix);
  }

  private void SwigDirectoronParameterInserted(int ix) {
    onParameterInserted(ix);
  }

  private void SwigDirectoronParameterAboutToRemove(int ix) {
    onParameterAboutToRemove(ix);
  }

  private void SwigDirectoronParameterRemoved(int ix) {
    onParameterRemoved(ix);
  }

  private void SwigDirectoronParameterChanged(int ix) {
    onParameterChanged(ix);
  }

  /// <summary>
  /// The fields keep the delegates reachable; marshalled function pointers held by native code do
  /// not stop the garbage collector from collecting a delegate.
  /// </summary>
  private SwigDelegateParameterListCallback_0 swigDelegate0;
  private SwigDelegateParameterListCallback_1 swigDelegate1;
  private SwigDelegateParameterListCallback_2 swigDelegate2;
  private SwigDelegateParameterListCallback_3 swigDelegate3;
  private SwigDelegateParameterListCallback_4 swigDelegate4;

  /// <summary>
  /// Each array holds the single int parameter used to look up the matching method by signature.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(int) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(int) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(int) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(int) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(int) };

}

}
