/*
 * Wraps a native project object for managed code: each public method passes the held native
 * pointer and its arguments to a matching entry point on zalraLixReleasePINVOKE. After that call
 * returns, it checks SWIGPendingException.Pending and rethrows any exception the native side
 * recorded. The wrapper holds two views of the same object: the upcast pointer given to RefObject
 * and its own swigCPtr. Dispose deletes the native object only when this wrapper owns it.
 * Parameters are addressed by a global key, and the project also carries an ID, version,
 * last-change text, application name, document URI and one ProxyObject.
 */
using System;
using System.Runtime.InteropServices;





namespace zalmeTo.Base {
[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1400:AccessModifierMustBeDeclared", Justification="Loading of native code")]
[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.LayoutRules", "SA1503:CurlyBracketsMustNotBeOmitted", Justification="Avoid redundancy of namespace in wrapper")]
public class Project : RefObject {
  /// <summary>
  /// Native pointer of this object as a Project, paired with this wrapper so the wrapper stays
  /// reachable for the length of a native call; Dispose resets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by Project_SWIGUpcast, while swigCPtr keeps the
  /// unconverted one, so Project calls and RefObject calls each get the pointer form they expect;
  /// cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  public Project(IntPtr cPtr, bool cMemoryOwn) : base(zalraLixReleasePINVOKE.Project_SWIGUpcast(cPtr), cMemoryOwn) {
    
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass a Project to native code; a null Project becomes a zero handle
  /// instead of throwing.
  /// </summary>
  public static HandleRef getCPtr(Project obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Project() {
    Dispose();
  }

  /// <summary>
  /// Under a lock on this wrapper, the ownership flag is cleared before delete_Project runs, so a
  /// second Dispose, or the finalizer after an explicit Dispose, finds the flag false or the handle
  /// zero and never deletes twice. A non-owning wrapper only forgets its pointer, and the base
  /// Dispose runs even when the handle was already zero.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          zalraLixReleasePINVOKE.delete_Project(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Wraps the native invalid project without ownership, so disposing the result leaves that native
  /// object alive; new hides the base class's invalid.
  /// </summary>
  static new public Project invalid() {
    Project ret = new Project(zalraLixReleasePINVOKE.Project_invalid(), false);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The chained constructor runs first and wraps the new native project as owned, so the
  /// pending-exception check happens after the wrapper already exists.
  /// </summary>
  public Project() : this(zalraLixReleasePINVOKE.new_Project(), true) {
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }





  /// <summary>
  /// A null parameter reaches native code as a zero handle through Parameter.getCPtr.
  /// </summary>
  public void addOrUpdateParameter(string globalParameterKey, Parameter parameter) {
    zalraLixReleasePINVOKE.Project_addOrUpdateParameter(swigCPtr, globalParameterKey, Parameter.getCPtr(parameter));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeParameter(string globalParameterKey) {
    zalraLixReleasePINVOKE.Project_removeParameter(swigCPtr, globalParameterKey);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned Parameter is built with cMemoryOwn true, so it is an owning wrapper with its own
  /// lifetime, separate from this project's.
  /// </summary>
  public Parameter findParameter(string globalkey) {
    Parameter ret = new Parameter(zalraLixReleasePINVOKE.Project_findParameter(swigCPtr, globalkey), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getNumParameters() {
    uint ret = zalraLixReleasePINVOKE.Project_getNumParameters(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void clearParameters() {
    zalraLixReleasePINVOKE.Project_clearParameters(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public int getProjectID() {
    int ret = zalraLixReleasePINVOKE.Project_getProjectID(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setProjectID(int projectId) {
    zalraLixReleasePINVOKE.Project_setProjectID(swigCPtr, projectId);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public string getVersion() {
    string ret = zalraLixReleasePINVOKE.Project_getVersion(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setVersion(string version) {
    zalraLixReleasePINVOKE.Project_setVersion(swigCPtr, version);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public string getLastChange() {
    string ret = zalraLixReleasePINVOKE.Project_getLastChange(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setLastChange(string lastSaved) {
    zalraLixReleasePINVOKE.Project_setLastChange(swigCPtr, lastSaved);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public string getApplication() {
    string ret = zalraLixReleasePINVOKE.Project_getApplication(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setApplication(string application) {
    zalraLixReleasePINVOKE.Project_setApplication(swigCPtr, application);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public string getDocumentUri() {
    string ret = zalraLixReleasePINVOKE.Project_getDocumentUri(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDocumentUri(string documentReference) {
    zalraLixReleasePINVOKE.Project_setDocumentUri(swigCPtr, documentReference);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public ProxyObject getProxy_1() {
    ProxyObject ret = new ProxyObject(zalraLixReleasePINVOKE.Project_getProxy_1(swigCPtr), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setProxy_1(ProxyObject proxy1) {
    zalraLixReleasePINVOKE.Project_setProxy_1(swigCPtr, ProxyObject.getCPtr(proxy1));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }




  /// <summary>
  /// Same owning-wrapper pattern as findParameter, but returns the whole parameter map; being
  /// private, it can only be called from inside Project.
  /// </summary>
  private ParameterMap getParameterMapInternal() {
    ParameterMap ret = new ParameterMap(zalraLixReleasePINVOKE.Project_getParameterMapInternal(swigCPtr), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


}

}
