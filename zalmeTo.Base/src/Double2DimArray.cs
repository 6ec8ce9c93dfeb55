namespace zalmeTo.Base
{
    /** Wrapper around a C-style 2 dim array to help managing these arrays. */
    public class Double2DimArray : Array
    {
        private System.Runtime.InteropServices.HandleRef swigCPtr;

        /// <summary>
        /// Same split as in Database: the Array base receives the upcast pointer, and this class
        /// keeps the original for its own native calls.
        /// </summary>
        public Double2DimArray(global::System.IntPtr cPtr, bool cMemoryOwn) : base(zalraLixReleasePINVOKE.Double2DimArray_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        public static System.Runtime.InteropServices.HandleRef getCPtr(Double2DimArray obj) {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        ~Double2DimArray() {
            Dispose();
        }

        /// <summary>
        /// Same release order as Database.Dispose: clear ownership, delete, zero the handle, then
        /// release the base wrapper.
        /// </summary>
        public override void Dispose() {
            lock(this) {
                if(swigCPtr.Handle != System.IntPtr.Zero) {
                    if(swigCMemOwn) {
                        swigCMemOwn = false;
                        zalraLixReleasePINVOKE.delete_Double2DimArray(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                global::System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        public static Double2DimArray invalid() {
            Double2DimArray ret = new Double2DimArray(zalraLixReleasePINVOKE.Double2DimArray_invalid(), false);
            if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /** Create the array. */ 
        public Double2DimArray() : this(zalraLixReleasePINVOKE.new_Double2DimArray__SWIG_0(), true) {
            if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
        }

        /** create the array.
        \param dimX First dimension initial size. 
        \param dimY Second dimension initial size.*/
        public Double2DimArray(uint dimX, uint dimY) : this(zalraLixReleasePINVOKE.new_Double2DimArray__SWIG_1(dimX, dimY), true) {
            if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
        }

        /** Returns the size of the 1. dimension. */ 
        public uint dim1Size() {
            uint ret = zalraLixReleasePINVOKE.Double2DimArray_dim1Size(swigCPtr);
            if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /** Returns the size of the second dimension. */ 
        public uint dim2Size() {
            uint ret = zalraLixReleasePINVOKE.Double2DimArray_dim2Size(swigCPtr);
            if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /** Speciy a value.
        \param ix first dim index.
        \param iy second dim index.*/ 
        public void set(uint ix, uint iy, double d) {
            // Index range is checked, if at all, on the native side. A failure there appears as
            // the pending exception thrown below.
            zalraLixReleasePINVOKE.Double2DimArray_set(swigCPtr, ix, iy, d);
            if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
        }

        /** Resizes the array.
        \param dim1 First dim size. 
        \param dim2 Second dim size.*/
        public void resize(int dim1, int dim2) {
            // Takes signed sizes, unlike the unsigned sizes of the constructor and set. A negative
            // int is passed to the native side unchanged.
            zalraLixReleasePINVOKE.Double2DimArray_resize(swigCPtr, dim1, dim2);
            if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
        }
    }
}
