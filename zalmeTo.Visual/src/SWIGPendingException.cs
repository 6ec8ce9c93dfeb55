namespace zalmeTo.Visual {

using System;
using System.Runtime.InteropServices;

partial class cwVisualDotNetReleasePINVOKE {
  // Makes the runtime set up the helper fields, which register the error callbacks, before the first native call.
  static cwVisualDotNetReleasePINVOKE() {
  }

  /// <summary>
  /// Registers the callbacks through which native code queues the errors it checks.
  /// </summary>
  protected class SWIGExceptionHelper {
    public delegate void ExceptionDelegate(string message);
    public delegate void ExceptionArgumentDelegate(string message, string paramName);

    static ExceptionDelegate indexOutOfRangeDelegate = new ExceptionDelegate(SetPendingIndexOutOfRangeException);
    static ExceptionArgumentDelegate argumentOutOfRangeDelegate = new ExceptionArgumentDelegate(SetPendingArgumentOutOfRangeException);

    [DllImport("cwVisualDotNetRelease", EntryPoint="SWIGRegisterExceptionCallbacks_cwVisualDotNetRelease")]
    public static extern void SWIGRegisterExceptionCallbacks_cwVisualDotNetRelease(ExceptionDelegate indexOutOfRangeDelegate);

    [DllImport("cwVisualDotNetRelease", EntryPoint="SWIGRegisterExceptionArgumentCallbacks_cwVisualDotNetRelease")]
    public static extern void SWIGRegisterExceptionArgumentCallbacks_cwVisualDotNetRelease(ExceptionArgumentDelegate argumentOutOfRangeDelegate);

    static void SetPendingIndexOutOfRangeException(string message) {
      SWIGPendingException.Set(new IndexOutOfRangeException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingArgumentOutOfRangeException(string message, string paramName) {
      SWIGPendingException.Set(new ArgumentOutOfRangeException(paramName, message));
    }

    static SWIGExceptionHelper() {
      SWIGRegisterExceptionCallbacks_cwVisualDotNetRelease(indexOutOfRangeDelegate);
      SWIGRegisterExceptionArgumentCallbacks_cwVisualDotNetRelease(argumentOutOfRangeDelegate);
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
