/*
 * Event-argument types that deliver a RequestResultShopConfig from two asynchronous calls to their
 * handlers. The constructor stores the result array next to the base class's error, cancellation
 * flag and user state. Result rethrows any failure or cancellation, then casts element 0.
 */
#pragma warning disable 1591

namespace Quaretix.InShop.Designer.Modules.Orders.webadmin {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetShopConfigCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal GetShopConfigCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Kept by reference; nothing is copied or validated when the arguments are built.
            this.results = results;
        }
        
        public RequestResultShopConfig Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Casts to RequestResultShopConfig. Any other runtime type in element 0 throws
                // InvalidCastException, and a null element comes back as null.
                return ((RequestResultShopConfig)(this.results[0]));
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetShopConfigExCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal GetShopConfigExCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public RequestResultShopConfig Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Same check and cast as the type above: a failed or cancelled call throws before
                // element 0 is read.
                return ((RequestResultShopConfig)(this.results[0]));
            }
        }
    }
}

#pragma warning restore 1591
