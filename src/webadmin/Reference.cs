/*
 * Event-argument types that deliver an ObjectRequestResultOfAbandonedCart from two asynchronous
 * calls to their handlers. Each stores the result array and hands the error, cancellation flag and
 * user state to AsyncCompletedEventArgs. Result rethrows failure or cancellation before casting
 * element 0.
 */
#pragma warning disable 1591

namespace Quaretix.InShop.Designer.Modules.Orders.webadmin {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CARTS_UpdateSpSalesIncentiveCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal CARTS_UpdateSpSalesIncentiveCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // The array is stored as given; its length and element types are checked only when
            // Result is read.
            this.results = results;
        }
        
        public ObjectRequestResultOfAbandonedCart Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Casts element 0 to ObjectRequestResultOfAbandonedCart. A wrong type throws
                // InvalidCastException, and an empty array throws IndexOutOfRangeException.
                return ((ObjectRequestResultOfAbandonedCart)(this.results[0]));
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CARTS_RemoveSpSalesIncentiveCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal CARTS_RemoveSpSalesIncentiveCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public ObjectRequestResultOfAbandonedCart Result {
            get {
                // Error wins over Cancelled: with both set, TargetInvocationException is thrown
                // and the array is never read.
                this.RaiseExceptionIfNecessary();
                return ((ObjectRequestResultOfAbandonedCart)(this.results[0]));
            }
        }
    }
}

#pragma warning restore 1591
