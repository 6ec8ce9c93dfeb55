namespace zalmeTo.Base {

using System;
using System.Runtime.InteropServices;

partial class zalraLixReleasePINVOKE {
  // Makes the runtime set up the helper fields, which register the error callbacks, before the first native call.
  static zalraLixReleasePINVOKE() {
  }

  /// <summary>
  /// Registers the callbacks through which native code queues the errors it checks.
  /// </summary>
  protected class SWIGExceptionHelper {
    public delegate void ExceptionDelegate(string message);
    public delegate void ExceptionArgumentDelegate(string message, string paramName);

    static ExceptionDelegate indexOutOfRangeDelegate = new ExceptionDelegate(SetPendingIndexOutOfRangeException);
    static ExceptionDelegate invalidCastDelegate = new ExceptionDelegate(SetPendingInvalidCastException);
    static ExceptionDelegate ioDelegate = new ExceptionDelegate(SetPendingIOException);
    static ExceptionArgumentDelegate argumentNullDelegate = new ExceptionArgumentDelegate(SetPendingArgumentNullException);
    static ExceptionArgumentDelegate argumentOutOfRangeDelegate = new ExceptionArgumentDelegate(SetPendingArgumentOutOfRangeException);

    [DllImport("zalraLixRelease", EntryPoint="SWIGRegisterExceptionCallbacks_zalraLixRelease")]
    public static extern void SWIGRegisterExceptionCallbacks_zalraLixRelease(ExceptionDelegate indexOutOfRangeDelegate, ExceptionDelegate invalidCastDelegate, ExceptionDelegate ioDelegate);

    [DllImport("zalraLixRelease", EntryPoint="SWIGRegisterExceptionArgumentCallbacks_zalraLixRelease")]
    public static extern void SWIGRegisterExceptionArgumentCallbacks_zalraLixRelease(ExceptionArgumentDelegate argumentNullDelegate, ExceptionArgumentDelegate argumentOutOfRangeDelegate);

    static void SetPendingIndexOutOfRangeException(string message) {
      SWIGPendingException.Set(new IndexOutOfRangeException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingInvalidCastException(string message) {
      SWIGPendingException.Set(new InvalidCastException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingIOException(string message) {
      SWIGPendingException.Set(new System.IO.IOException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingArgumentNullException(string message, string paramName) {
      SWIGPendingException.Set(new ArgumentNullException(paramName, message));
    }
    static void SetPendingArgumentOutOfRangeException(string message, string paramName) {
      SWIGPendingException.Set(new ArgumentOutOfRangeException(paramName, message));
    }

    static SWIGExceptionHelper() {
      SWIGRegisterExceptionCallbacks_zalraLixRelease(indexOutOfRangeDelegate, invalidCastDelegate, ioDelegate);
      SWIGRegisterExceptionArgumentCallbacks_zalraLixRelease(argumentNullDelegate, argumentOutOfRangeDelegate);
    }
  }

  /// <summary>
  /// Holds the error a native call queued on this thread until the wrapper rethrows it.
  /// </summary>
  public class SWIGPendingException {
    [ThreadStatic]
    private static Exception pendingException = null;

    public static bool Pending {
      get { return pendingException != null; }
    }

    public static void Set(Exception e) {
      pendingException = e;
    }

    public static Exception Retrieve() {
      Exception e = pendingException;
      pendingException = null;
      return e;
    }
  }

  /// <summary>
  /// Returned strings arrive as malloc'd UTF-8 copies that the marshaller frees, so nothing needs registering.
  /// </summary>
  protected class SWIGStringHelper {
  }
}

}
