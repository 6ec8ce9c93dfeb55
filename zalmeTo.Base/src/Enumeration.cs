/*
 * Wraps a native enumeration entry through the PINVOKE layer. Each accessor forwards the held
 * handle to a native function, then rethrows any exception the native side left pending before it
 * returns. The returned CwString, CwVariant, Image and ByteArray wrappers are built with ownership
 * true, so each of them frees its own native result when disposed. The native object itself is
 * released in Dispose, which runs either when called explicitly or from the finalizer.
 */
namespace zalmeTo.Base
{
    /**
    Enumeration of available values.
    */
    public class Enumeration : RefObject
    {
        /// <summary>
        /// Handle to the native object as this class sees it; the base class receives the upcast
        /// pointer instead.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;

        /// <summary>
        /// cMemoryOwn decides whether Dispose deletes the native object, and the HandleRef keeps
        /// this wrapper reachable while a native call is using it.
        /// </summary>
        public Enumeration(global::System.IntPtr cPtr, bool cMemoryOwn) : base(zalraLixReleasePINVOKE.Enumeration_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// A null argument yields a zero handle, so callers can pass a missing Enumeration to
        /// native functions without checking first.
        /// </summary>
        public static System.Runtime.InteropServices.HandleRef getCPtr(Enumeration obj) {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        ~Enumeration() {
            Dispose();
        }

        /// <summary>
        /// Repeated calls are harmless: a second call finds a zero handle and skips the delete, and
        /// clearing swigCMemOwn first keeps the delete to at most one call. SuppressFinalize stops
        /// the finalizer from running again after an explicit Dispose.
        /// </summary>
        public override void Dispose() {
            lock(this) {
                if(swigCPtr.Handle != System.IntPtr.Zero) {
                    if(swigCMemOwn) {
                        swigCMemOwn = false;
                        zalraLixReleasePINVOKE.delete_Enumeration(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                global::System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        /// <summary>
        /// Ownership is false, so disposing the result never deletes the native object it refers
        /// to.
        /// </summary>
        public static Enumeration invalid() {
            Enumeration ret = new Enumeration(zalraLixReleasePINVOKE.Enumeration_invalid(), false);
            // The native side records an exception instead of throwing across the boundary.
            // Checking Pending right after the call turns it into a managed exception before the
            // wrapper is returned.
            if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public Enumeration() : this(zalraLixReleasePINVOKE.new_Enumeration(), true) {
            if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
        }

        /** Get the name of the enumeration for displaying to the user. */ 
        public CwString getDisplayValue(TranslationDatabase translationDatabase) {
            // A null translationDatabase reaches the native call as a zero handle through getCPtr.
            CwString ret = new CwString(zalraLixReleasePINVOKE.Enumeration_getDisplayValue(swigCPtr, TranslationDatabase.getCPtr(translationDatabase)), true);
            if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public CwVariant getValue() {
            CwVariant ret = new CwVariant(zalraLixReleasePINVOKE.Enumeration_getValue(swigCPtr), true);
            if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool isActive() {
            bool ret = zalraLixReleasePINVOKE.Enumeration_isActive(swigCPtr);
            if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /** Returns a high resolution version of the image. */ 
        public virtual Image getImage() {
            Image ret = new Image(zalraLixReleasePINVOKE.Enumeration_getImage__SWIG_0(swigCPtr), true);
            if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public ByteArray getImageRawData() {
            ByteArray ret = new ByteArray(zalraLixReleasePINVOKE.Enumeration_getImageRawData(swigCPtr), true);
            if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public int getImageId() {
            int ret = zalraLixReleasePINVOKE.Enumeration_getImageId(swigCPtr);
            if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /** Returns a version of the images with a specified size. 
        Images can only be scaled down. passing a larger size will
        not result in larger images.*/ 
        public virtual Image getImage(uint sizeX, uint sizeY) {
            // Uses a separate native entry point from the parameterless overload, and the result
            // is owned, like every other returned wrapper here.
            Image ret = new Image(zalraLixReleasePINVOKE.Enumeration_getImage__SWIG_1(swigCPtr, sizeX, sizeY), true);
            if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
