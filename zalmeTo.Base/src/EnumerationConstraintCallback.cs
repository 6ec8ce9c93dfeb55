/*
 * Wraps a native enumeration-constraint callback object behind P/Invoke calls, so that C#
 * subclasses can receive its four insert and remove notifications. Each public constructor creates
 * the native object and then calls SwigDirectorConnect. That method uses reflection to find which
 * of the four virtual handlers the runtime type overrides, and hands the native side delegates for
 * those handlers. Calling a handler that is not overridden runs the native implementation. Dispose
 * deletes the native object only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace zalmeTo.Base {

public class EnumerationConstraintCallback : IReferenced {
  /// <summary>
  /// Holds the native pointer; the HandleRef keeps this wrapper reachable while a native call that
  /// uses it is running.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the pointer converted to its own type, while this class keeps the
  /// original; cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  public EnumerationConstraintCallback(IntPtr cPtr, bool cMemoryOwn) : base(zalraLixReleasePINVOKE.EnumerationConstraintCallback_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(EnumerationConstraintCallback obj) {
    // A null wrapper becomes a zero handle, so native code receives a null pointer instead of the
    // call throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Covers wrappers that are never disposed explicitly.
  /// </summary>
  ~EnumerationConstraintCallback() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // The handle is zeroed after the first pass, so a second call, such as the finalizer after
      // an explicit Dispose, deletes nothing.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete so the native object is released at most once.
          swigCMemOwn = false;
          zalraLixReleasePINVOKE.delete_EnumerationConstraintCallback(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Each array is the parameter list (one int) used to look up the matching handler overload by
  /// reflection.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(System.Int32)   };
  private static System.Type[] swigMethodTypes1 = new System.Type[] { typeof(System.Int32)   };
  private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(System.Int32)   };
  private static System.Type[] swigMethodTypes3 = new System.Type[] { typeof(System.Int32)   };

  public delegate void SwigDelegateEnumerationConstraintCallback_0(int ix);
  public delegate void SwigDelegateEnumerationConstraintCallback_1(int ix);
  public delegate void SwigDelegateEnumerationConstraintCallback_2(int ix);
  public delegate void SwigDelegateEnumerationConstraintCallback_3(int ix);

  /// <summary>
  /// A field stays null when its handler is not overridden; a set field keeps its delegate
  /// reachable for as long as this wrapper lives.
  /// </summary>
  private SwigDelegateEnumerationConstraintCallback_0 swigDelegate0;
  private SwigDelegateEnumerationConstraintCallback_1 swigDelegate1;
  private SwigDelegateEnumerationConstraintCallback_2 swigDelegate2;
  private SwigDelegateEnumerationConstraintCallback_3 swigDelegate3;

  public EnumerationConstraintCallback(bool referenced) : this(zalraLixReleasePINVOKE.new_EnumerationConstraintCallback__SWIG_0(referenced), true) {
    // Any exception raised on the native side during construction is rethrown here before the
    // handlers are connected.
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  public EnumerationConstraintCallback() : this(zalraLixReleasePINVOKE.new_EnumerationConstraintCallback__SWIG_1(), true) {
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  /// <summary>
  /// Called directly, this runs the native implementation; calls that start on the native side
  /// reach a subclass override through the connected delegate.
  /// </summary>
  public virtual void onEnumerationInserted(int ix) {
    zalraLixReleasePINVOKE.EnumerationConstraintCallback_onEnumerationInserted(swigCPtr, ix);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void onEnumerationRemoved(int ix) {
    zalraLixReleasePINVOKE.EnumerationConstraintCallback_onEnumerationRemoved(swigCPtr, ix);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void onEnumerationAboutToInsert(int ix) {
    zalraLixReleasePINVOKE.EnumerationConstraintCallback_onEnumerationAboutToInsert(swigCPtr, ix);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void onEnumerationAboutToRemove(int ix) {
    zalraLixReleasePINVOKE.EnumerationConstraintCallback_onEnumerationAboutToRemove(swigCPtr, ix);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("onEnumerationInserted", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateEnumerationConstraintCallback_0(SwigDirectoronEnumerationInserted);
    if (SwigDerivedClassHasMethod("onEnumerationRemoved", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateEnumerationConstraintCallback_1(SwigDirectoronEnumerationRemoved);
    if (SwigDerivedClassHasMethod("onEnumerationAboutToInsert", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateEnumerationConstraintCallback_2(SwigDirectoronEnumerationAboutToInsert);
    if (SwigDerivedClassHasMethod("onEnumerationAboutToRemove", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateEnumerationConstraintCallback_3(SwigDirectoronEnumerationAboutToRemove);
    // Fields left unset are passed as null.
    zalraLixReleasePINVOKE.EnumerationConstraintCallback_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3);
  }

  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // For a plain instance the method is declared on this class itself, so the result is false and
    // no delegate is created.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(EnumerationConstraintCallback));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Entry point for the native side; virtual dispatch carries the call on to the override.
  /// </summary>
  private void SwigDirectoronEnumerationInserted(int ix) {
    onEnumerationInserted(ix);
  }

  private void SwigDirectoronEnumerationRemoved(int ix) {
    onEnumerationRemoved(ix);
  }

  private void SwigDirectoronEnumerationAboutToInsert(int ix) {
    onEnumerationAboutToInsert(ix);
  }

  private void SwigDirectoronEnumerationAboutToRemove(int ix) {
    onEnumerationAboutToRemove(ix);
  }

}

}
