/*
 * Event-argument types that pass the outcome of two asynchronous calls to their handlers. Each
 * stores the result array and hands the error, cancellation flag and user state to
 * AsyncCompletedEventArgs. Result checks for failure or cancellation before casting element 0 to
 * RequestResult.
 */
#pragma warning disable 1591

namespace Quaretix.InShop.Designer.Modules.Orders.webadmin {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RunScheduleTasksCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal RunScheduleTasksCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Stores the array reference only; the constructor checks neither its length nor its
            // contents.
            this.results = results;
        }
        
        public RequestResult Result {
            get {
                // A set Error is rethrown wrapped in TargetInvocationException; a cancellation
                // without an error throws InvalidOperationException.
                this.RaiseExceptionIfNecessary();
                return ((RequestResult)(this.results[0]));
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AddScheduleTaskCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal AddScheduleTaskCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public RequestResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Only element 0 is read. Null, empty or mistyped arrays throw at this point, when
                // Result is read, not during construction.
                return ((RequestResult)(this.results[0]));
            }
        }
    }
}

#pragma warning restore 1591
