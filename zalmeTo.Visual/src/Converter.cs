/*
 * Wraps a native converter object whose one operation, exportAs, passes file paths, application
 * details and a window handle to native code and maps the returned integer to ExportResult. Owned
 * native objects are deleted once on Dispose, and any exception left pending by a native call is
 * rethrown right after it.
 */
namespace zalmeTo.Visual {
    using System;
    using System.Runtime.InteropServices;

    public class Converter : zalmeTo.Base.Referenced {
        /// <summary>
        /// Raw native pointer, hiding the base Referenced field; zeroed after Dispose.
        /// </summary>
        internal new HandleRef swigCPtr;
        
        public Converter(IntPtr cPtr, bool cMemoryOwn) : base(cwVisualDotNetReleasePINVOKE.Converter_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        public static HandleRef getCPtr(Converter obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        
        ~Converter() {
            Dispose();
        }
        
        public override void Dispose() {
            lock(this) {
                // A second Dispose finds a zero handle and nothing owned, so the native delete
                // runs at most once.
                if(swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        cwVisualDotNetReleasePINVOKE.delete_Converter(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

		public Converter(zalmeTo.Base.Referenced referenced) : this(cwVisualDotNetReleasePINVOKE.new_Converter__SWIG_0(zalmeTo.Base.Referenced.getCPtr(referenced)), true) {
			if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
		}

  /// <summary>
  /// Unowned wrapper: disposing it never deletes the native object.
  /// </summary>
  public static Converter invalid() {
    Converter ret = new Converter(cwVisualDotNetReleasePINVOKE.Converter_invalid(), false);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

		public Converter() : this(cwVisualDotNetReleasePINVOKE.new_Converter__SWIG_1(), true) {
			if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
		}

//public enum Converter::ExportResult
	public enum ExportResult {
		ER_SUCCESS = 0,
		ER_FAILED = 1,
		ER_CANCELED = 2
	}


  public Converter.ExportResult exportAs(string sourceFile, string destinationFile, string exportExtension, string applicationDir, string applicationName, string organizationName, string applicationVersion, IntPtr hwnd) {
    // The native integer is cast unchecked, so a value outside 0 to 2 becomes an unnamed
    // ExportResult that matches none of the three names.
    Converter.ExportResult ret = (Converter.ExportResult)cwVisualDotNetReleasePINVOKE.Converter_exportAs(swigCPtr, sourceFile, destinationFile, exportExtension, applicationDir, applicationName, organizationName, applicationVersion, hwnd);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
