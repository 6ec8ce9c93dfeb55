/*
 * Wraps native parameter-group and parameter-list objects, plus a callback type, in C# classes
 * that forward each operation to a generated P/Invoke function. Each wrapper stores a HandleRef to
 * its native object and gives its base class an ownership flag. Each forwarding method passes
 * swigCPtr to a zalraLixReleasePINVOKE function, then checks SWIGPendingException.Pending and
 * throws whatever exception the native side recorded during that call. ParameterGroups holds
 * groups keyed by CwString and filled from ParameterList or single Parameter values.
 * ParameterGroupsCallback lets a C# subclass receive native notifications, wiring up only the
 * handlers that subclass overrides. Disposal deletes the native object only when this wrapper owns
 * it.
 */
namespace zalmeTo.Base {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Collection of named parameter groups; every operation runs on the native object, and this class
/// only adds handle management and exception propagation.
/// </summary>
public class ParameterGroups : RefObject {
  /// <summary>
  /// Pointer typed for this class, while the base class receives the upcast pointer; HandleRef
  /// keeps this wrapper reachable for the length of each native call it is passed to.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose later deletes the native object; pass false for objects
  /// owned elsewhere.
  /// </summary>
  public ParameterGroups(IntPtr cPtr, bool cMemoryOwn) : base(zalraLixReleasePINVOKE.ParameterGroups_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null to any method hands native code a null
  /// pointer instead of throwing in C#.
  /// </summary>
  public static HandleRef getCPtr(ParameterGroups obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path: frees an owned native object if the caller never called Dispose.
  /// </summary>
  ~ParameterGroups() {
    Dispose();
  }

  /// <summary>
  /// Safe to call more than once: ownership is cleared before the delete, and the handle is zeroed,
  /// so a second call skips both steps. Example: a wrapper from invalid() has ownership false, so
  /// Dispose only zeroes the handle and leaves the native object alone.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          zalraLixReleasePINVOKE.delete_ParameterGroups(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The native object is already released here, so the finalizer would have nothing left to
      // do.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The wrapper is created with ownership false, so disposing it never deletes the native object
  /// returned here.
  /// </summary>
  public static ParameterGroups invalid() {
    ParameterGroups ret = new ParameterGroups(zalraLixReleasePINVOKE.ParameterGroups_invalid(), false);
    // The native wrapper records an exception instead of unwinding across the boundary; it is
    // rethrown here, after the wrapper was built, so the C# caller sees it.
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a fresh native object that this wrapper owns and deletes on Dispose.
  /// </summary>
  public ParameterGroups() : this(zalraLixReleasePINVOKE.new_ParameterGroups(), true) {
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIGTYPE_p_velvaTix__ParameterGroup getParameterGroup(uint i) {
    // The result wrapper is built with ownership true, so each call yields its own wrapper that
    // deletes the returned native object when disposed.
    SWIGTYPE_p_velvaTix__ParameterGroup ret = new SWIGTYPE_p_velvaTix__ParameterGroup(zalraLixReleasePINVOKE.ParameterGroups_getParameterGroup(swigCPtr, i), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getNumParametersGroups() {
    // Returned as an unsigned count; valid indexes for getParameterGroup run from 0 to one less
    // than this value.
    uint ret = zalraLixReleasePINVOKE.ParameterGroups_getNumParametersGroups(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Group name and list travel as native pointers; a null argument becomes a zero handle via
  /// getCPtr.
  /// </summary>
  public void addParameterGroup(CwString group, ParameterList parameterList) {
    zalraLixReleasePINVOKE.ParameterGroups_addParameterGroup(swigCPtr, CwString.getCPtr(group), ParameterList.getCPtr(parameterList));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Adds one Parameter to the group named by group; what happens when that group does not exist is
  /// decided natively.
  /// </summary>
  public void addParameterToGroup(CwString group, Parameter parameter) {
    zalraLixReleasePINVOKE.ParameterGroups_addParameterToGroup(swigCPtr, CwString.getCPtr(group), Parameter.getCPtr(parameter));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeParameterFromGroup(CwString group, Parameter parameter) {
    zalraLixReleasePINVOKE.ParameterGroups_removeParameterFromGroup(swigCPtr, CwString.getCPtr(group), Parameter.getCPtr(parameter));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Lookup by name; like getParameterGroup, the returned wrapper owns its native result.
  /// </summary>
  public SWIGTYPE_p_velvaTix__ParameterGroup findParameterGroup(CwString key) {
    SWIGTYPE_p_velvaTix__ParameterGroup ret = new SWIGTYPE_p_velvaTix__ParameterGroup(zalraLixReleasePINVOKE.ParameterGroups_findParameterGroup(swigCPtr, CwString.getCPtr(key)), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void removeParameterGroup(CwString key) {
    zalraLixReleasePINVOKE.ParameterGroups_removeParameterGroup(swigCPtr, CwString.getCPtr(key));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies contents from the given collection on the native side; this wrapper keeps its own
  /// handle and ownership flag.
  /// </summary>
  public void assign(ParameterGroups parameterGroups) {
    zalraLixReleasePINVOKE.ParameterGroups_assign(swigCPtr, ParameterGroups.getCPtr(parameterGroups));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public void clear() {
    zalraLixReleasePINVOKE.ParameterGroups_clear(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Registration is by native pointer, so unregisterCallback must be given the same callback
  /// object for the same handle to be passed.
  /// </summary>
  public void registerCallback(ParameterGroupsCallback callback) {
    zalraLixReleasePINVOKE.ParameterGroups_registerCallback(swigCPtr, ParameterGroupsCallback.getCPtr(callback));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public void unregisterCallback(ParameterGroupsCallback callback) {
    zalraLixReleasePINVOKE.ParameterGroups_unregisterCallback(swigCPtr, ParameterGroupsCallback.getCPtr(callback));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

}

}
namespace zalmeTo.Base {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Base class for C# code that reacts to group insertions and removals reported by native code.
/// </summary>
public class ParameterGroupsCallback : IReferenced {
  private HandleRef swigCPtr;
  /// <summary>
  /// Delegates are held in fields so they stay alive while native code holds pointers to them; each
  /// stays null when the matching handler is not overridden.
  /// </summary>
  private SwigDelegateParameterGroupsCallback_0 swigDelegate0;
  private SwigDelegateParameterGroupsCallback_1 swigDelegate1;
  private SwigDelegateParameterGroupsCallback_2 swigDelegate2;

  /// <summary>
  /// Wraps an existing native callback; unlike the public constructors, this does not connect any
  /// director delegates.
  /// </summary>
  public ParameterGroupsCallback(IntPtr cPtr, bool cMemoryOwn) : base(zalraLixReleasePINVOKE.ParameterGroupsCallback_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ParameterGroupsCallback obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ParameterGroupsCallback() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          zalraLixReleasePINVOKE.delete_ParameterGroupsCallback(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a native callback and then connects overridden handlers; the pending-exception check
  /// runs first, so a failed creation never reaches SwigDirectorConnect.
  /// </summary>
  public ParameterGroupsCallback(bool referenced) : this(zalraLixReleasePINVOKE.new_ParameterGroupsCallback__SWIG_0(referenced), true) {
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  public ParameterGroupsCallback() : this(zalraLixReleasePINVOKE.new_ParameterGroupsCallback__SWIG_1(), true) {
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  /// <summary>
  /// Base implementation calls the native handler; a subclass override replaces it and is reached
  /// from native code through the director delegate.
  /// </summary>
  public virtual void onGroupAboutToBeRemoved(int ix) {
    zalraLixReleasePINVOKE.ParameterGroupsCallback_onGroupAboutToBeRemoved(swigCPtr, ix);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void onGroupRemoved(int ix) {
    zalraLixReleasePINVOKE.ParameterGroupsCallback_onGroupRemoved(swigCPtr, ix);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void onGroupInserted(int ix) {
    zalraLixReleasePINVOKE.ParameterGroupsCallback_onGroupInserted(swigCPtr, ix);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// All three delegate types share the signature (int ix), matching the three handlers.
  /// </summary>
  public delegate void SwigDelegateParameterGroupsCallback_0(int ix);
  public delegate void SwigDelegateParameterGroupsCallback_1(int ix);
  public delegate void SwigDelegateParameterGroupsCallback_2(int ix);

  /// <summary>
  /// Creates a delegate only for handlers the runtime type overrides and passes null for the rest.
  /// Example: a subclass overriding only onGroupInserted connects swigDelegate2 and passes null for
  /// the other two.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("onGroupAboutToBeRemoved", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateParameterGroupsCallback_0(SwigDirectoronGroupAboutToBeRemoved);
    if (SwigDerivedClassHasMethod("onGroupRemoved", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateParameterGroupsCallback_1(SwigDirectoronGroupRemoved);
    if (SwigDerivedClassHasMethod("onGroupInserted", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateParameterGroupsCallback_2(SwigDirectoronGroupInserted);
    zalraLixReleasePINVOKE.ParameterGroupsCallback_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
  }

  /// <summary>
  /// GetMethod matches by name and exact parameter types across public and non-public instance
  /// members. DeclaringType is the most derived class declaring the method; for
  /// ParameterGroupsCallback itself IsSubclassOf returns false, so only a real override counts.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(ParameterGroupsCallback));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Trampolines called from native code; each dispatches virtually, so the subclass override runs.
  /// </summary>
  private void SwigDirectoronGroupAboutToBeRemoved(int ix) {
    onGroupAboutToBeRemoved(ix);
  }

  private void SwigDirectoronGroupRemoved(int ix) {
    onGroupRemoved(ix);
  }

  private void SwigDirectoronGroupInserted(int ix) {
    onGroupInserted(ix);
  }

  /// <summary>
  /// Parameter-type signatures used by SwigDerivedClassHasMethod to pick the (int) overload of each
  /// handler.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(int) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(int) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(int) };
}

}
namespace zalmeTo.Base {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Ordered list of Parameter objects, with lookup by key, tag or instance, and index-based insert
/// and remove, all done natively.
/// </summary>
public class ParameterList : RefObject {
  private HandleRef swigCPtr;

  public ParameterList(IntPtr cPtr, bool cMemoryOwn) : base(zalraLixReleasePINVOKE.ParameterList_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ParameterList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ParameterList() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          zalraLixReleasePINVOKE.delete_ParameterList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Same ownership rule as ParameterGroups.invalid(): the wrapper never deletes this native
  /// object.
  /// </summary>
  public static ParameterList invalid() {
    ParameterList ret = new ParameterList(zalraLixReleasePINVOKE.ParameterList_invalid(), false);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ParameterList() : this(zalraLixReleasePINVOKE.new_ParameterList__SWIG_0(), true) {
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds the list by parsing list, split on delim; the parsing happens natively.
  /// </summary>
  public ParameterList(CwString list, char delim) : this(zalraLixReleasePINVOKE.new_ParameterList__SWIG_1(CwString.getCPtr(list), delim), true) {
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the two-argument form, with the delimiter left to the native default.
  /// </summary>
  public ParameterList(CwString list) : this(zalraLixReleasePINVOKE.new_ParameterList__SWIG_2(CwString.getCPtr(list)), true) {
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public Parameter getParameter(uint i) {
    // Returns an owning wrapper; the index is passed unchecked, so any bounds handling happens
    // natively.
    Parameter ret = new Parameter(zalraLixReleasePINVOKE.ParameterList_getParameter(swigCPtr, i), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint size() {
    uint ret = zalraLixReleasePINVOKE.ParameterList_size(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void addParameter(Parameter parameter) {
    zalraLixReleasePINVOKE.ParameterList_addParameter(swigCPtr, Parameter.getCPtr(parameter));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public Parameter findParameter(CwString key) {
    // Lookup by key; the returned wrapper owns its native result, as with the other find methods.
    Parameter ret = new Parameter(zalraLixReleasePINVOKE.ParameterList_findParameter__SWIG_0(swigCPtr, CwString.getCPtr(key)), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Parameter findParameterByTag(CwString tag) {
    Parameter ret = new Parameter(zalraLixReleasePINVOKE.ParameterList_findParameterByTag(swigCPtr, CwString.getCPtr(tag)), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Index found by Parameter instance; the companion overload searches by key instead.
  /// </summary>
  public int indexOf(Parameter parameter) {
    int ret = zalraLixReleasePINVOKE.ParameterList_indexOf__SWIG_0(swigCPtr, Parameter.getCPtr(parameter));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int indexOf(string key) {
    // The key is passed as a .NET string and marshalled by the P/Invoke layer, not wrapped in
    // CwString.
    int ret = zalraLixReleasePINVOKE.ParameterList_indexOf__SWIG_1(swigCPtr, key);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Parameter findParameter(Parameter parameter) {
    Parameter ret = new Parameter(zalraLixReleasePINVOKE.ParameterList_findParameter__SWIG_1(swigCPtr, Parameter.getCPtr(parameter)), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void removeParameter(Parameter parameter) {
    zalraLixReleasePINVOKE.ParameterList_removeParameter__SWIG_0(swigCPtr, Parameter.getCPtr(parameter));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Removes by position instead of by instance.
  /// </summary>
  public void removeParameter(uint ix) {
    zalraLixReleasePINVOKE.ParameterList_removeParameter__SWIG_1(swigCPtr, ix);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool contains(Parameter parameter) {
    bool ret = zalraLixReleasePINVOKE.ParameterList_contains(swigCPtr, Parameter.getCPtr(parameter));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void assign(ParameterList list) {
    zalraLixReleasePINVOKE.ParameterList_assign(swigCPtr, ParameterList.getCPtr(list));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Inserts p at position ix; range handling is native.
  /// </summary>
  public void insert(uint ix, Parameter p) {
    zalraLixReleasePINVOKE.ParameterList_insert(swigCPtr, ix, Parameter.getCPtr(p));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// As with ParameterGroups, unregister with the same callback object so the matching handle is
  /// removed.
  /// </summary>
  public void registerCallback(ParameterListCallback callback) {
    zalraLixReleasePINVOKE.ParameterList_registerCallback(swigCPtr, ParameterListCallback.getCPtr(callback));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public void unregisterCallback(ParameterListCallback callback) {
    zalraLixReleasePINVOKE.ParameterList_unregisterCallback(swigCPtr, ParameterListCallback.getCPtr(callback));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public void clear() {
    zalraLixReleasePINVOKE.ParameterList_clear(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public ByteArray calculateHash(bool relevantOnly) {
    // relevantOnly is forwarded to the native hash; the returned ByteArray wrapper owns its native
    // buffer.
    ByteArray ret = new ByteArray(zalraLixReleasePINVOKE.ParameterList_calculateHash__SWIG_0(swigCPtr, relevantOnly), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ByteArray calculateHash() {
    // Omits relevantOnly, leaving that choice to the native default overload.
    ByteArray ret = new ByteArray(zalraLixReleasePINVOKE.ParameterList_calculateHash__SWIG_1(swigCPtr), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
