/*
 * Calls a shop administration SOAP service: login, payment charge reversal, return and finish,
 * resending an order's download links, paged abandoned-cart queries, creating a sales incentive
 * for a cart, reading a product configuration, and changing an order. Every blocking call passes
 * the operation name and an argument array to the base Invoke, which sends a wrapped
 * document-literal request and returns the response as an object array whose first element is cast
 * to the result type. Each async variant creates its SendOrPostCallback once, hands it to
 * InvokeAsync with a caller token, and that callback turns the InvokeCompletedEventArgs into the
 * operation's typed completed event. Warning 1591 (missing XML comments on public members) is off
 * for the file and restored at its end.
 */
#pragma warning disable 1591

namespace Quaretix.InShop.Designer.Modules.Orders.webadmin {
    
    public partial class WebAdmin : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event LoginCompletedEventHandler LoginCompleted;
        
        /// <remarks/>
        public event SendNewDownloadLinksForOrderCompletedEventHandler SendNewDownloadLinksForOrderCompleted;
        
        /// <remarks/>
        public event GetCssVariableCompletedEventHandler GetCssVariableCompleted;
        
        /// <remarks/>
        public event GetCssVariableJSONCompletedEventHandler GetCssVariableJSONCompleted;
        
        /// <remarks/>
        public event SetCssVariablesCompletedEventHandler SetCssVariablesCompleted;
        
        /// <remarks/>
        public event SetCssVariablesJSONCompletedEventHandler SetCssVariablesJSONCompleted;
        
        /// <remarks/>
        public event ListCssDefinitionsCompletedEventHandler ListCssDefinitionsCompleted;
        
        /// <remarks/>
        public event ListCssVariablesCompletedEventHandler ListCssVariablesCompleted;
        
        /// <remarks/>
        public event ListMainCssVariablesCompletedEventHandler ListMainCssVariablesCompleted;
        
        /// <remarks/>
        public event ListCssDefinitionSelectorsCompletedEventHandler ListCssDefinitionSelectorsCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Login", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public LoginRequestResult Login(string UserID, string Password) {
            // The name passed to Invoke must match this method, which carries the
            // SoapDocumentMethod attribute, and the array must list the arguments in signature
            // order. The user ID and password go out as two plain request elements.
            object[] results = this.Invoke("Login", new object[] {
                        UserID,
                        Password});
            // Element 0 holds the deserialized return value. A SOAP fault raises an exception from
            // Invoke, so this line only runs for a real response.
            return ((LoginRequestResult)(results[0]));
        }
        
        /// <remarks/>
        public void LoginAsync(string UserID, string Password) {
            // Passes a null state, so handlers cannot tell overlapping Login calls apart by
            // UserState.
            this.LoginAsync(UserID, Password, null);
        }
        
        /// <remarks/>
        public void LoginAsync(string UserID, string Password, object userState) {
            // The callback delegate is built on the first async call and reused afterwards, so
            // repeated calls add no new delegates.
            if ((this.LoginOperationCompleted == null)) {
                this.LoginOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoginOperationCompleted);
            }
            // Returns at once. The response, an error or a cancellation all arrive later through
            // LoginOperationCompleted, tagged with userState.
            this.InvokeAsync("Login", new object[] {
                        UserID,
                        Password}, this.LoginOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when InvokeAsync finishes. If nothing is subscribed to LoginCompleted, the result,
        /// including any error, is dropped without notice.
        /// </summary>
        private void OnLoginOperationCompleted(object arg) {
            if ((this.LoginCompleted != null)) {
                // The base class always passes InvokeCompletedEventArgs here, so the cast only
                // restores the type lost by the object parameter.
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raw Results, Error, Cancelled and UserState are forwarded unchanged. Handlers
                // should check Error and Cancelled before reading the result.
                this.LoginCompleted(this, new LoginCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReversePaymentCharge", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RequestResult ReversePaymentCharge(string paymentUID) {
            // Blocking only; this operation has no async variant, so the calling thread waits for
            // the service.
            object[] results = this.Invoke("ReversePaymentCharge", new object[] {
                        paymentUID});
            return ((RequestResult)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReturnPaymentCharge", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RequestResult ReturnPaymentCharge(string paymentUID, double amount) {
            // amount is sent as an xsd:double next to paymentUID. No range or sign check is made
            // on the client.
            object[] results = this.Invoke("ReturnPaymentCharge", new object[] {
                        paymentUID,
                        amount});
            return ((RequestResult)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/FinishPaymentCharge", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RequestResult FinishPaymentCharge(string paymentUID) {
            // Same shape as ReversePaymentCharge: one UID in, a RequestResult with Result and
            // Error out.
            object[] results = this.Invoke("FinishPaymentCharge", new object[] {
                        paymentUID});
            return ((RequestResult)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/FinishPaymentCharge2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RequestResult FinishPaymentCharge2(string paymentUID, double amount) {
            // Differs from FinishPaymentCharge only by the extra amount element, so the service
            // gets two distinct operation names.
            object[] results = this.Invoke("FinishPaymentCharge2", new object[] {
                        paymentUID,
                        amount});
            return ((RequestResult)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SendNewDownloadLinksForOrder", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RequestResult SendNewDownloadLinksForOrder(string orderUID) {
            // Takes an order UID, not a payment UID, and returns the plain RequestResult.
            object[] results = this.Invoke("SendNewDownloadLinksForOrder", new object[] {
                        orderUID});
            return ((RequestResult)(results[0]));
        }
        
        /// <remarks/>
        public void SendNewDownloadLinksForOrderAsync(string orderUID) {
            // Uses a null userState, as the Login shortcut does.
            this.SendNewDownloadLinksForOrderAsync(orderUID, null);
        }
        
        /// <remarks/>
        public void SendNewDownloadLinksForOrderAsync(string orderUID, object userState) {
            // Lazily creates and caches the callback delegate for this operation.
            if ((this.SendNewDownloadLinksForOrderOperationCompleted == null)) {
                this.SendNewDownloadLinksForOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendNewDownloadLinksForOrderOperationCompleted);
            }
            // The completion path is OnSendNewDownloadLinksForOrderOperationCompleted, which
            // raises the typed event.
            this.InvokeAsync("SendNewDownloadLinksForOrder", new object[] {
                        orderUID}, this.SendNewDownloadLinksForOrderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Drops the outcome when no handler is attached.
        /// </summary>
        private void OnSendNewDownloadLinksForOrderOperationCompleted(object arg) {
            if ((this.SendNewDownloadLinksForOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendNewDownloadLinksForOrderCompleted(this, new SendNewDownloadLinksForOrderCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CARTS_GetAbandonedCarts", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ListResultOfAbandonedCart CARTS_GetAbandonedCarts(int pageIndex, int pageSize, System.DateTime dateFrom, System.DateTime dateTo, bool includeAnonymous, bool includeRestored, bool includeItems, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<double> minPrice, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<double> maxPrice, Filter productFilter, Filter itemFilter) {
            // Eleven arguments in fixed order. The two nullable prices carry IsNullable=true, so a
            // null goes out as an xsi:nil element rather than being left out. Filter objects can
            // nest further Filters under a BindOperator, and a null filter is passed through as
            // is.
            object[] results = this.Invoke("CARTS_GetAbandonedCarts", new object[] {
                        pageIndex,
                        pageSize,
                        dateFrom,
                        dateTo,
                        includeAnonymous,
                        includeRestored,
                        includeItems,
                        minPrice,
                        maxPrice,
                        productFilter,
                        itemFilter});
            // The result holds List (an AbandonedCart array) and FullCount, along with the
            // inherited Result and Error.
            return ((ListResultOfAbandonedCart)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CARTS_CreateSpSalesIncentive", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ObjectRequestResultOfAbandonedCart CARTS_CreateSpSalesIncentive(int idCart, PreSpSalesIncentive incentive, bool sendEmail) {
            // incentive carries Discount, IsPercentage, CurrencyCode and ValidDays. sendEmail is
            // passed through without any client-side logic.
            object[] results = this.Invoke("CARTS_CreateSpSalesIncentive", new object[] {
                        idCart,
                        incentive,
                        sendEmail});
            // The reply wraps one AbandonedCart in its Object property, next to Result and Error.
            return ((ObjectRequestResultOfAbandonedCart)(results[0]));
        }
        
        /// <remarks/>
        public void CARTS_CreateSpSalesIncentiveAsync(int idCart, PreSpSalesIncentive incentive, bool sendEmail, object userState) {
            // Only the overload with userState exists here, so every caller supplies its own
            // token.
            if ((this.CARTS_CreateSpSalesIncentiveOperationCompleted == null)) {
                this.CARTS_CreateSpSalesIncentiveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCARTS_CreateSpSalesIncentiveOperationCompleted);
            }
            // The three arguments follow the same order as in the blocking call.
            this.InvokeAsync("CARTS_CreateSpSalesIncentive", new object[] {
                        idCart,
                        incentive,
                        sendEmail}, this.CARTS_CreateSpSalesIncentiveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion data in CARTS_CreateSpSalesIncentiveCompletedEventArgs for
        /// subscribers.
        /// </summary>
        private void OnCARTS_CreateSpSalesIncentiveOperationCompleted(object arg) {
            if ((this.CARTS_CreateSpSalesIncentiveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CARTS_CreateSpSalesIncentiveCompleted(this, new CARTS_CreateSpSalesIncentiveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetProductConfiguration", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProductConfigurationResult GetProductConfiguration(string productUID) {
            // Returns a ProductConfigurationResult whose Assembly lists ComponentGroups and whose
            // PropertySelections lists property choices.
            object[] results = this.Invoke("GetProductConfiguration", new object[] {
                        productUID});
            return ((ProductConfigurationResult)(results[0]));
        }
        
        /// <remarks/>
        public void GetProductConfigurationAsync(string productUID, object userState) {
            // Caches the callback on first use, like the other async variants.
            if ((this.GetProductConfigurationOperationCompleted == null)) {
                this.GetProductConfigurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProductConfigurationOperationCompleted);
            }
            this.InvokeAsync("GetProductConfiguration", new object[] {
                        productUID}, this.GetProductConfigurationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised only if GetProductConfigurationCompleted has a handler.
        /// </summary>
        private void OnGetProductConfigurationOperationCompleted(object arg) {
            if ((this.GetProductConfigurationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProductConfigurationCompleted(this, new GetProductConfigurationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ChangeOrder", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public OrderChangesResult ChangeOrder(string orderUID, OrderChange[] changes, bool commit) {
            // changes holds OrderChange objects, whose subtypes in this document are
            // OrderItemChange and OrderMethodChange, and the whole array goes in one request.
            // commit is sent as a plain boolean.
            object[] results = this.Invoke("ChangeOrder", new object[] {
                        orderUID,
                        changes,
                        commit});
            // OrderChangesResult returns the ChangedOrder along with one ChangesResults array.
            return ((OrderChangesResult)(results[0]));
        }
        
        /// <remarks/>
        public void ChangeOrderAsync(string orderUID, OrderChange[] changes, bool commit, object userState) {
            // The async version takes the same three arguments plus a userState token.
            if ((this.ChangeOrderOperationCompleted == null)) {
                this.ChangeOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnChangeOrderOperationCompleted);
            }
            this.InvokeAsync("ChangeOrder", new object[] {
                        orderUID,
                        changes,
                        commit}, this.ChangeOrderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the completion data to ChangeOrderCompleted if it has a handler.
        /// </summary>
        private void OnChangeOrderOperationCompleted(object arg) {
            if ((this.ChangeOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ChangeOrderCompleted(this, new ChangeOrderCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            // A null or empty URL gives false before parsing, which keeps the Uri constructor from
            // throwing on these inputs.
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            // Any other text that is not an absolute URI makes the Uri constructor throw
            // UriFormatException. It is not caught here.
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}

#pragma warning restore 1591
