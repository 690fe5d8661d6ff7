/*
 * Event-argument types that carry the outcome of asynchronous web-service calls to completion
 * handlers, one type per operation. Each internal constructor keeps the raw result array and
 * passes the error, cancellation flag and user state on to AsyncCompletedEventArgs. Each Result
 * property turns that state into a typed value: it first rethrows any failure or cancellation,
 * then casts element 0 of the array. Some operations yield RequestResult and others
 * SaveObjectRequestResult. Instances share no state, and warning 1591 about undocumented public
 * members stays off until the matching restore at the end.
 */
#pragma warning disable 1591

namespace Quaretix.InShop.Designer.Modules.Orders.webadmin {
    /// <summary>
    /// DebuggerStepThrough makes the debugger step over this type's members, so stepping into
    /// Result lands back in the handler instead of the getter. DesignerCategory("code") opens the
    /// type in the code editor rather than a visual designer.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CATALOG_CleanCatalogCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Holds the array exactly as passed in, with no copy. Only element 0 is ever read, so an
        /// array such as { r, x } yields r and x is ignored.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal, so only code in the same assembly can build these arguments. The base class
        /// exposes exception, cancelled and userState as Error, Cancelled and UserState.
        /// </summary>
        internal CATALOG_CleanCatalogCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public RequestResult Result {
            get {
                // Runs before the cast. A non-null Error comes back as TargetInvocationException
                // with that error as InnerException; otherwise a true Cancelled throws
                // InvalidOperationException, so a failed call never reaches results.
                this.RaiseExceptionIfNecessary();
                // A null array throws NullReferenceException, an empty one throws
                // IndexOutOfRangeException, and an element of another type throws
                // InvalidCastException. A null element is returned as null.
                return ((RequestResult)(this.results[0]));
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CATALOG_MoveProductToLevelCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal CATALOG_MoveProductToLevelCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public RequestResult Result {
            get {
                // The check and the cast repeat on every read. On a failed call, two reads throw
                // twice; on success, two reads return the same object.
                this.RaiseExceptionIfNecessary();
                return ((RequestResult)(this.results[0]));
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CATALOG_RemoveProductFromLevelCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        /// <summary>
        /// Only the array reference is stored. If its owner replaces element 0 before a handler
        /// reads Result, Result returns the replacement.
        /// </summary>
        internal CATALOG_RemoveProductFromLevelCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public RequestResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RequestResult)(this.results[0]));
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CATALOG_SaveProductCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal CATALOG_SaveProductCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public SaveObjectRequestResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Casts to SaveObjectRequestResult rather than RequestResult, so element 0 must be
                // assignable to SaveObjectRequestResult or InvalidCastException follows.
                return ((SaveObjectRequestResult)(this.results[0]));
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CATALOG_CancelDraftProductCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        /// <summary>
        /// userState is handed back untouched as UserState. A caller that starts two calls with
        /// states "a" and "b" can tell the two completions apart this way.
        /// </summary>
        internal CATALOG_CancelDraftProductCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public RequestResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RequestResult)(this.results[0]));
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CATALOG_SetProductFlagCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal CATALOG_SetProductFlagCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public SaveObjectRequestResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Like the save result above, this getter expects a SaveObjectRequestResult in
                // element 0.
                return ((SaveObjectRequestResult)(this.results[0]));
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CATALOG_SetObjectProtectionCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal CATALOG_SetObjectProtectionCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public RequestResult Result {
            get {
                // Cancelled true with a null error follows the second branch of the check:
                // InvalidOperationException, with results left unread.
                this.RaiseExceptionIfNecessary();
                return ((RequestResult)(this.results[0]));
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CATALOG_SaveObjectCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal CATALOG_SaveObjectCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public SaveObjectRequestResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The SaveObjectRequestResult cast checks only the runtime type; null passes the
                // cast and reaches the caller as null.
                return ((SaveObjectRequestResult)(this.results[0]));
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CATALOG_DeleteObjectsCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal CATALOG_DeleteObjectsCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public SaveObjectRequestResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                // This getter has the same SaveObjectRequestResult cast and the same failure
                // order: error first, then cancellation, then the cast.
                return ((SaveObjectRequestResult)(this.results[0]));
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CATALOG_UploadObjectPictureCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal CATALOG_UploadObjectPictureCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public RequestResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The error test happens before any array access, so a failed call can leave
                // results null without a NullReferenceException surfacing.
                return ((RequestResult)(this.results[0]));
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CATALOG_FileExistsCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal CATALOG_FileExistsCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public RequestResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Reads Result only after a successful, uncancelled completion; the value is
                // whatever RequestResult sits in element 0.
                return ((RequestResult)(this.results[0]));
            }
        }
    }
}

#pragma warning restore 1591
