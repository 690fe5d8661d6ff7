#pragma warning disable 1591

namespace Quaretix.InShop.Designer.Modules.Orders.dashoboardservices {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="DashBoardServicesSoap", Namespace="http://tempuri.org/")]
    public partial class DashBoardServices : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback SimpleLoginOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOrderDashBoardStateOperationCompleted;
        
        private System.Threading.SendOrPostCallback PARCEL_GetParcelsLabelsOperationCompleted;
        
        /// <remarks/>
        public DashBoardServices() {
            this.Url = global::Quaretix.InShop.Designer.Modules.Orders.Properties.Settings.Default.Orders_dashoboardservices_DashBoardServices;
        }
        
        /// <remarks/>
        public event SimpleLoginCompletedEventHandler SimpleLoginCompleted;
        
        /// <remarks/>
        public event GetOrderDashBoardStateCompletedEventHandler GetOrderDashBoardStateCompleted;
        
        /// <remarks/>
        public event PARCEL_GetParcelsLabelsCompletedEventHandler PARCEL_GetParcelsLabelsCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SimpleLogin", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RequestResult SimpleLogin(string UserID, string Password, string NestID) {
            object[] results = this.Invoke("SimpleLogin", new object[] {
                        UserID,
                        Password,
                        NestID});
            return ((RequestResult)(results[0]));
        }
        
        /// <remarks/>
        public void SimpleLoginAsync(string UserID, string Password, string NestID) {
            this.SimpleLoginAsync(UserID, Password, NestID, null);
        }
        
        /// <remarks/>
        public void SimpleLoginAsync(string UserID, string Password, string NestID, object userState) {
            if ((this.SimpleLoginOperationCompleted == null)) {
                this.SimpleLoginOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSimpleLoginOperationCompleted);
            }
            this.InvokeAsync("SimpleLogin", new object[] {
                        UserID,
                        Password,
                        NestID}, this.SimpleLoginOperationCompleted, userState);
        }
        
        private void OnSimpleLoginOperationCompleted(object arg) {
            if ((this.SimpleLoginCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SimpleLoginCompleted(this, new SimpleLoginCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetOrderDashBoardState", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public OrdersStateResponse GetOrderDashBoardState(string NestID) {
            object[] results = this.Invoke("GetOrderDashBoardState", new object[] {
                        NestID});
            return ((OrdersStateResponse)(results[0]));
        }
        
        /// <remarks/>
        public void GetOrderDashBoardStateAsync(string NestID) {
            this.GetOrderDashBoardStateAsync(NestID, null);
        }
        
        /// <remarks/>
        public void GetOrderDashBoardStateAsync(string NestID, object userState) {
            if ((this.GetOrderDashBoardStateOperationCompleted == null)) {
                this.GetOrderDashBoardStateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetOrderDashBoardStateOperationCompleted);
            }
            this.InvokeAsync("GetOrderDashBoardState", new object[] {
                        NestID}, this.GetOrderDashBoardStateOperationCompleted, userState);
        }
        
        private void OnGetOrderDashBoardStateOperationCompleted(object arg) {
            if ((this.GetOrderDashBoardStateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetOrderDashBoardStateCompleted(this, new GetOrderDashBoardStateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PARCEL_GetParcelsLabels", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RequestResultLabelsUrls PARCEL_GetParcelsLabels(string[] parcelUIDs) {
            object[] results = this.Invoke("PARCEL_GetParcelsLabels", new object[] {
                        parcelUIDs});
            return ((RequestResultLabelsUrls)(results[0]));
        }
        
        /// <remarks/>
        public void PARCEL_GetParcelsLabelsAsync(string[] parcelUIDs, object userState) {
            if ((this.PARCEL_GetParcelsLabelsOperationCompleted == null)) {
                this.PARCEL_GetParcelsLabelsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPARCEL_GetParcelsLabelsOperationCompleted);
            }
            this.InvokeAsync("PARCEL_GetParcelsLabels", new object[] {
                        parcelUIDs}, this.PARCEL_GetParcelsLabelsOperationCompleted, userState);
        }
        
        private void OnPARCEL_GetParcelsLabelsOperationCompleted(object arg) {
            if ((this.PARCEL_GetParcelsLabelsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PARCEL_GetParcelsLabelsCompleted(this, new PARCEL_GetParcelsLabelsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
    }
    

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void SimpleLoginCompletedEventHandler(object sender, SimpleLoginCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SimpleLoginCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal SimpleLoginCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public RequestResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RequestResult)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetOrderDashBoardStateCompletedEventHandler(object sender, GetOrderDashBoardStateCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetOrderDashBoardStateCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal GetOrderDashBoardStateCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public OrdersStateResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((OrdersStateResponse)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void PARCEL_GetParcelsLabelsCompletedEventHandler(object sender, PARCEL_GetParcelsLabelsCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PARCEL_GetParcelsLabelsCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal PARCEL_GetParcelsLabelsCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public RequestResultLabelsUrls Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RequestResultLabelsUrls)(this.results[0]));
            }
        }
    }
}

#pragma warning restore 1591
