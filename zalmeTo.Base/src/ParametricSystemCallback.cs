/*
 * Wraps a native ParametricSystem callback object so that managed subclasses can receive
 * onRebuildFinished and onContaminated notifications. Each public constructor creates the native
 * object and then calls SwigDirectorConnect. That method uses reflection to build a delegate only
 * for each method a derived class overrides, so native calls are routed into those overrides. The
 * base methods forward to native code and rethrow any pending native exception. Dispose deletes
 * the native object only while this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace zalmeTo.Base {

public class ParametricSystemCallback : IReferenced {
  private HandleRef swigCPtr;
  private SwigDelegateParametricSystemCallback_0 swigDelegate0;
  private SwigDelegateParametricSystemCallback_1 swigDelegate1;

  /// <summary>
  /// The base class gets the pointer upcast to its native base type, while swigCPtr keeps the
  /// original pointer for this class's own native calls.
  /// </summary>
  public ParametricSystemCallback(IntPtr cPtr, bool cMemoryOwn) : base(zalraLixReleasePINVOKE.ParametricSystemCallback_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ParametricSystemCallback obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ParametricSystemCallback() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so a second Dispose, such as the one from the
          // finalizer, cannot delete the native object twice.
          swigCMemOwn = false;
          zalraLixReleasePINVOKE.delete_ParametricSystemCallback(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ParametricSystemCallback(bool referenced) : this(zalraLixReleasePINVOKE.new_ParametricSystemCallback__SWIG_0(referenced), true) {
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    // The connection is made only after the native object exists and no pending exception was
    // thrown.
    SwigDirectorConnect();
  }

  public ParametricSystemCallback() : this(zalraLixReleasePINVOKE.new_ParametricSystemCallback__SWIG_1(), true) {
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  public virtual void onRebuildFinished(ParametricSystem parametricSystem) {
    zalraLixReleasePINVOKE.ParametricSystemCallback_onRebuildFinished(swigCPtr, ParametricSystem.getCPtr(parametricSystem));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void onContaminated(ParametricSystem parametricSystem) {
    zalraLixReleasePINVOKE.ParametricSystemCallback_onContaminated(swigCPtr, ParametricSystem.getCPtr(parametricSystem));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  private void SwigDirectorConnect() {
    // If a method is not overridden, its delegate field stays null when it is passed to
    // director_connect.
    if (SwigDerivedClassHasMethod("onRebuildFinished", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateParametricSystemCallback_0(SwigDirectoronRebuildFinished);
    if (SwigDerivedClassHasMethod("onContaminated", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateParametricSystemCallback_1(SwigDirectoronContaminated);
    zalraLixReleasePINVOKE.ParametricSystemCallback_director_connect(swigCPtr, swigDelegate0, swigDelegate1);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // The lookup uses the runtime type, so DeclaringType is the most-derived class declaring that
    // signature. The result is false when that class is ParametricSystemCallback itself.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(ParametricSystemCallback));
    return hasDerivedMethod;
  }

  private void SwigDirectoronRebuildFinished(IntPtr parametricSystem) {
    // The wrapper is built without ownership, so disposing it leaves the native system untouched.
    onRebuildFinished(new ParametricSystem(parametricSystem, false));
  }

  private void SwigDirectoronContaminated(IntPtr parametricSystem) {
    onContaminated(new ParametricSystem(parametricSystem, false));
  }

  /// <summary>
  /// These exact parameter lists let the reflection lookup find the matching override.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(ParametricSystem) };
  private static Type[] swigMethodTypes1 = new Type[]{ typeof(ParametricSystem) };

  public delegate void SwigDelegateParametricSystemCallback_0(IntPtr parametricSystem);
  public delegate void SwigDelegateParametricSystemCallback_1(IntPtr parametricSystem);

}

}
