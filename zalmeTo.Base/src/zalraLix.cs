namespace zalmeTo.Base
{
    /**
    Object which allows to access a database.
    */
    public class Database : RefObject
    {
        private System.Runtime.InteropServices.HandleRef swigCPtr;

        /// <summary>
        /// The base class gets the pointer converted to its own native type, while this class keeps
        /// the unconverted one. The two values may differ, so each level must use its own pointer.
        /// HandleRef(this, ...) keeps this wrapper alive for the length of each native call that
        /// receives swigCPtr.
        /// </summary>
        public Database(global::System.IntPtr cPtr, bool cMemoryOwn) : base(zalraLixReleasePINVOKE.Database_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        public static System.Runtime.InteropServices.HandleRef getCPtr(Database obj) {
            // A null wrapper becomes a zero pointer rather than a NullReferenceException. Whether
            // zero is accepted is up to the native function it is passed to.
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Runs only if Dispose was never called, because Dispose suppresses finalization. It may
        /// run on the finalizer thread, so the native delete must tolerate that thread.
        /// </summary>
        ~Database() {
            Dispose();
        }

        public override void Dispose() {
            // The lock makes concurrent Dispose calls, or a Dispose racing the finalizer, run one
            // after another, so the native delete cannot run twice for the same pointer.
            lock(this) {
                if(swigCPtr.Handle != System.IntPtr.Zero) {
                    // Ownership is cleared before the native delete. If the delete throws, a later
                    // Dispose still will not try to free the same pointer again.
                    if(swigCMemOwn) {
                        swigCMemOwn = false;
                        zalraLixReleasePINVOKE.delete_Database(swigCPtr);
                    }
                    // The handle is zeroed whether or not this wrapper owned the memory. Later
                    // calls see a null pointer instead of a dangling one, and a second Dispose
                    // only reaches the base class.
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                // Called on every path, including an already empty handle, so the finalizer never
                // runs after an explicit Dispose.
                global::System.GC.SuppressFinalize(this);
                // The base wrapper keeps its own upcast pointer and ownership flag, so it must be
                // released here too. It runs inside the lock, after this level has let go of its
                // pointer.
                base.Dispose();
            }
        }

        public static Database invalid() {
            // Wrapped with cMemoryOwn false, so disposing or collecting this object never deletes
            // the native instance behind it.
            Database ret = new Database(zalraLixReleasePINVOKE.Database_invalid(), false);
            // Native errors are not thrown across the P/Invoke boundary; they are stored as a
            // pending exception. This check must follow each native call directly, or the error
            // would surface on a later, unrelated call.
            if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /** Create a new database object. */ 
        public Database() : this(zalraLixReleasePINVOKE.new_Database__SWIG_0(), true) {
            if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
        }

        /** Create a new database object. 
        \param connectionName Arbitrary name that identifies The database connection.*/ 
        public Database(CwString connectionName) : this(zalraLixReleasePINVOKE.new_Database__SWIG_1(CwString.getCPtr(connectionName)), true) {
            if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
        }

        /** Returns the name of the database connection. This is an arbitrary string that uniquely identifies the database connection. */ 
        public CwString getConnectionName() {
            // The returned wrapper is marked as owning its native string. Disposing it releases
            // that string and leaves this Database untouched.
            CwString ret = new CwString(zalraLixReleasePINVOKE.Database_getConnectionName(swigCPtr), true);
            if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /** Returns the name of the database driver. */ 
        public CwString getDriverName() {
            CwString ret = new CwString(zalraLixReleasePINVOKE.Database_getDriverName(swigCPtr), true);
            if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /** Set the name of the database driver. 
        \param driverName Name of the driver. */ 
        public void setDriverName(CwString driverName) {
            zalraLixReleasePINVOKE.Database_setDriverName(swigCPtr, CwString.getCPtr(driverName));
            if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
        }

        /** Returns the name of the server hosting the database. */ 
        public CwString getHostName() {
            CwString ret = new CwString(zalraLixReleasePINVOKE.Database_getHostName(swigCPtr), true);
            if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /** Set the name of the server hosting the database. 
        \param hostName The name of the database server.*/ 
        public void setHostName(CwString hostName) {
            zalraLixReleasePINVOKE.Database_setHostName(swigCPtr, CwString.getCPtr(hostName));
            if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
        }

        /** Returns the name of the database. */ 
        public CwString getDatabaseName() {
            CwString ret = new CwString(zalraLixReleasePINVOKE.Database_getDatabaseName(swigCPtr), true);
            if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /** Set the name of the database. 
        \param databaseName Can be the name of the database or a file path. */ 
        public void setDatabaseName(CwString databaseName) {
            zalraLixReleasePINVOKE.Database_setDatabaseName(swigCPtr, CwString.getCPtr(databaseName));
            if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
        }

        /** Returns the user name used to access the database. */ 
        public CwString getUserName() {
            CwString ret = new CwString(zalraLixReleasePINVOKE.Database_getUserName(swigCPtr), true);
            if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /** Sets the user name to user to access the database. 
        \param userName Specifies a user name. */ 
        public void setUserName(CwString userName) {
            zalraLixReleasePINVOKE.Database_setUserName(swigCPtr, CwString.getCPtr(userName));
            if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
        }

        /** Returns the password used to connect to the database by the user. */ 
        public CwString getUserPassword() {
            // Returns whatever form the native side stored, which may be the encrypted form if
            // setUserPassword was called with encrypt set to true.
            CwString ret = new CwString(zalraLixReleasePINVOKE.Database_getUserPassword(swigCPtr), true);
            if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /** Set the psssword for accessing the database.
        \param encrypt True to store the encrypted password. */
        public void setUserPassword(CwString userPassword, bool encrypt) {
            // Only this overload passes an explicit encrypt flag. The one-argument overload calls
            // a separate native entry point and lets the native side choose.
            zalraLixReleasePINVOKE.Database_setUserPassword__SWIG_0(swigCPtr, CwString.getCPtr(userPassword), encrypt);
            if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Uses the native overload that takes no encrypt argument; what it stores is decided on
        /// the native side.
        /// </summary>
        public void setUserPassword(CwString userPassword) {
            zalraLixReleasePINVOKE.Database_setUserPassword__SWIG_1(swigCPtr, CwString.getCPtr(userPassword));
            if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
        }

        /** Returns the port number used to access the database. */ 
        public CwString getPortNumber() {
            // The port is handled as a string, not a number. An empty string asks for the driver's
            // default port, as described for setPortNumber.
            CwString ret = new CwString(zalraLixReleasePINVOKE.Database_getPortNumber(swigCPtr), true);
            if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /** Sets the port number used to access the database. 
        \param portNumber The port number. May be empty to use the default port number.*/ 
        public void setPortNumber(CwString portNumber) {
            zalraLixReleasePINVOKE.Database_setPortNumber(swigCPtr, CwString.getCPtr(portNumber));
            if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
        }

        /** Returns a driver dependent string to configure the driver. */ 
        public CwString getDriverOptions() {
            CwString ret = new CwString(zalraLixReleasePINVOKE.Database_getDriverOptions(swigCPtr), true);
            if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /** Sets driver dependent options. 
        \param driverOptions Each driver defines its own options.*/ 
        public void setDriverOptions(CwString driverOptions) {
            zalraLixReleasePINVOKE.Database_setDriverOptions(swigCPtr, CwString.getCPtr(driverOptions));
            if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
        }

        /** Adds a searchpath. 
        \param searchPath Directory which is added to the search paths.*/ 
        public void addDatabasePath(CwString searchPath) {
            // Appends one directory. Use clearSearchPaths first to replace the list rather than
            // extend it.
            zalraLixReleasePINVOKE.Database_addDatabasePath(swigCPtr, CwString.getCPtr(searchPath));
            if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
        }

        /** Clears all entries of the search path. */ 
        public void clearSearchPaths() {
            zalraLixReleasePINVOKE.Database_clearSearchPaths(swigCPtr);
            if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
        }

        /** Returns the list of search paths. */ 
        public StringList getSearchPaths() {
            // The returned list is an owning wrapper. Disposing it does not change the search
            // paths held by this Database.
            StringList ret = new StringList(zalraLixReleasePINVOKE.Database_getSearchPaths(swigCPtr), true);
            if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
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
namespace zalmeTo.Base
{
    /** Convinience helper class for manipulating arrays of doubles. */
    public class DoubleArray : Array
    {
        private System.Runtime.InteropServices.HandleRef swigCPtr;

        /// <summary>
        /// The Array base receives the upcast pointer; this class keeps its own for DoubleArray
        /// calls.
        /// </summary>
        public DoubleArray(global::System.IntPtr cPtr, bool cMemoryOwn) : base(zalraLixReleasePINVOKE.DoubleArray_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        public static System.Runtime.InteropServices.HandleRef getCPtr(DoubleArray obj) {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        ~DoubleArray() {
            Dispose();
        }

        /// <summary>
        /// Same release order as Database.Dispose.
        /// </summary>
        public override void Dispose() {
            lock(this) {
                if(swigCPtr.Handle != System.IntPtr.Zero) {
                    if(swigCMemOwn) {
                        swigCMemOwn = false;
                        zalraLixReleasePINVOKE.delete_DoubleArray(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                global::System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        public static DoubleArray invalid() {
            DoubleArray ret = new DoubleArray(zalraLixReleasePINVOKE.DoubleArray_invalid(), false);
            if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /** Creates the array.
        \param initialSize Specifies the initial number of double values which can be stored.
        \param defaultValue The default value. It is set in the initial size.*/
        public DoubleArray(uint initialSize, double defaultValue) : this(zalraLixReleasePINVOKE.new_DoubleArray__SWIG_0(initialSize, defaultValue), true) {
            if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
        }

        /** Creates the array.
        \param initialSize Specifies the initial number of double values which can be stored.*/
        public DoubleArray(uint initialSize) : this(zalraLixReleasePINVOKE.new_DoubleArray__SWIG_1(initialSize), true) {
            if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
        }

        /** Creates the array.*/
        public DoubleArray() : this(zalraLixReleasePINVOKE.new_DoubleArray__SWIG_2(), true) {
            if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
        }

        /** Returns a specific double value.
        \param ix Index of the double value.*/
        public double get(uint ix) {
            // An out-of-range index is handled by the native side and reported through the pending
            // exception check.
            double ret = zalraLixReleasePINVOKE.DoubleArray_get(swigCPtr, ix);
            if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /** Set a value for the double value at <paramref name="ix"/>.
        \param ix Index of the esiried range.
        \param d The desired value.*/
        public void set(uint ix, double d) {
            zalraLixReleasePINVOKE.DoubleArray_set(swigCPtr, ix, d);
            if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
        }

        /** Add an element to the end of the double array.
        \param value The double value to add.*/
        public void add(double value) {
            zalraLixReleasePINVOKE.DoubleArray_add(swigCPtr, value);
            if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
        }

        /** erases the array..*/
        public void clear() {
            zalraLixReleasePINVOKE.DoubleArray_clear(swigCPtr);
            if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
        }

        /** Append a new value to the array.
        \param d The value.*/
        public void append(double d) {
            zalraLixReleasePINVOKE.DoubleArray_append__SWIG_0(swigCPtr, d);
            if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Appends every value of another array. A single value uses the double overload.
        /// </summary>
        public void append(DoubleArray doubleArray) {
            // A null argument is passed as a zero pointer by getCPtr; what the native append does
            // with it is not decided here.
            zalraLixReleasePINVOKE.DoubleArray_append__SWIG_1(swigCPtr, DoubleArray.getCPtr(doubleArray));
            if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
        }

        /** Makes the values equidistant.*/
        public void makeEquidistant() {
            zalraLixReleasePINVOKE.DoubleArray_makeEquidistant(swigCPtr);
            if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
        }

        /** Returns true if the array is empty. */ 
        public bool empty() {
            bool ret = zalraLixReleasePINVOKE.DoubleArray_empty(swigCPtr);
            if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
namespace zalmeTo.Base
{
    /**
    Enumeration of available values.
    */
    public class Enumeration : RefObject
    {
        private System.Runtime.InteropServices.HandleRef swigCPtr;

        /// <summary>
        /// The RefObject base receives the upcast pointer; this class keeps the original for
        /// Enumeration calls.
        /// </summary>
        public Enumeration(global::System.IntPtr cPtr, bool cMemoryOwn) : base(zalraLixReleasePINVOKE.Enumeration_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        public static System.Runtime.InteropServices.HandleRef getCPtr(Enumeration obj) {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        ~Enumeration() {
            Dispose();
        }

        /// <summary>
        /// Same release order as Database.Dispose.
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

        public static Enumeration invalid() {
            Enumeration ret = new Enumeration(zalraLixReleasePINVOKE.Enumeration_invalid(), false);
            if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public Enumeration() : this(zalraLixReleasePINVOKE.new_Enumeration(), true) {
            if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
        }

        /** Get the name of the enumeration for displaying to the user. */ 
        public CwString getDisplayValue(TranslationDatabase translationDatabase) {
            // A null translation database reaches the native call as a zero pointer through
            // getCPtr.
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
            // The image wrapper owns its native image, so each call returns an object the caller
            // should dispose.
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
            Image ret = new Image(zalraLixReleasePINVOKE.Enumeration_getImage__SWIG_1(swigCPtr, sizeX, sizeY), true);
            if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
namespace zalmeTo.Base
{
    /** This constraint contains a value and a set of enumerations 
    which describe valid entries. */
    public class EnumerationConstraint : Constraint
    {
        private System.Runtime.InteropServices.HandleRef swigCPtr;

        /// <summary>
        /// The Constraint base receives the upcast pointer; this class keeps the original for its
        /// own calls.
        /// </summary>
        public EnumerationConstraint(global::System.IntPtr cPtr, bool cMemoryOwn) : base(zalraLixReleasePINVOKE.EnumerationConstraint_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        public static System.Runtime.InteropServices.HandleRef getCPtr(EnumerationConstraint obj) {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        ~EnumerationConstraint() {
            Dispose();
        }

        /// <summary>
        /// Same release order as Database.Dispose.
        /// </summary>
        public override void Dispose() {
            lock(this) {
                if(swigCPtr.Handle != System.IntPtr.Zero) {
                    if(swigCMemOwn) {
                        swigCMemOwn = false;
                        zalraLixReleasePINVOKE.delete_EnumerationConstraint(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                global::System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        public static EnumerationConstraint invalid() {
            EnumerationConstraint ret = new EnumerationConstraint(zalraLixReleasePINVOKE.EnumerationConstraint_invalid(), false);
            if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /** Creates an empty enumeration constraint. */ 
        public EnumerationConstraint() : this(zalraLixReleasePINVOKE.new_EnumerationConstraint(), true) {
            if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
        }

        /** Get the number of enumerval instances contained in the 
        enumeration constraint.*/ 
        public uint getNumEnumerations() {
            // Valid indexes for getEnumeration run from 0 to this count minus one. With a count of
            // 0, no index is valid.
            uint ret = zalraLixReleasePINVOKE.EnumerationConstraint_getNumEnumerations(swigCPtr);
            if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /** Get a specific enumeration instance. 
        \param i Specifies the index of the searched enumeration by its number.*/ 
        public Enumeration getEnumeration(uint i) {
            // Each call returns a new owning wrapper. Disposing it does not remove the entry from
            // the constraint.
            Enumeration ret = new Enumeration(zalraLixReleasePINVOKE.EnumerationConstraint_getEnumeration(swigCPtr, i), true);
            if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /** Registers a callback. */ 
        public void registerCallback(EnumerationConstraintCallback callback) {
            // Only the native pointer is passed. This class keeps no managed reference to the
            // callback, so the caller must keep the callback object alive while it is registered.
            zalraLixReleasePINVOKE.EnumerationConstraint_registerCallback(swigCPtr, EnumerationConstraintCallback.getCPtr(callback));
            if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
        }

        /** Removes a registered callback. */ 
        public void unregisterCallback(EnumerationConstraintCallback callback) {
            // Pass the same callback object that was registered; a null callback becomes a zero
            // pointer.
            zalraLixReleasePINVOKE.EnumerationConstraint_unregisterCallback(swigCPtr, EnumerationConstraintCallback.getCPtr(callback));
            if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
        }
    }
}
