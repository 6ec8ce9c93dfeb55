namespace zalmeTo.Visual {

using System;
using System.Runtime.InteropServices;

partial class cwVisualDotNetReleasePINVOKE {
  // Makes the runtime set up the helper fields, which register the error callbacks, before the first native call.
  static cwVisualDotNetReleasePINVOKE() {
  }

  /// <summary>
  /// Registers the callback through which native code queues the errors it checks.
  /// </summary>
  protected class SWIGExceptionHelper {
    public delegate void ExceptionDelegate(string message);

    static ExceptionDelegate indexOutOfRangeDelegate = new ExceptionDelegate(SetPendingIndexOutOfRangeException);

    [DllImport("cwVisualDotNetRelease", EntryPoint="SWIGRegisterExceptionCallbacks_cwVisualDotNetRelease")]
    public static extern void SWIGRegisterExceptionCallbacks_cwVisualDotNetRelease(ExceptionDelegate indexOutOfRangeDelegate);

    static void SetPendingIndexOutOfRangeException(string message) {
      SWIGPendingException.Set(new IndexOutOfRangeException(message, SWIGPendingException.Retrieve()));
    }

    static SWIGExceptionHelper() {
      SWIGRegisterExceptionCallbacks_cwVisualDotNetRelease(indexOutOfRangeDelegate);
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
