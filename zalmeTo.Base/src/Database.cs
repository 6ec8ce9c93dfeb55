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
