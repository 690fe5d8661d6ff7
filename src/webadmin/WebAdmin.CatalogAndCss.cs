#pragma warning disable 1591

namespace Quaretix.InShop.Designer.Modules.Orders.webadmin {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class WebAdmin : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Shaped as a SendOrPostCallback target, so it takes a plain object and casts it. The
        /// InvokeAsync machinery supplies an InvokeCompletedEventArgs carrying the results, any
        /// error, the cancel flag and the caller's token.
        /// </summary>
        private void OnCATALOG_FileExistsOperationCompleted(object arg) {
            // With no subscriber the outcome is dropped without notice, and that includes an
            // exception held in e.Error. Callers who need the result or the failure must subscribe
            // before starting the call.
            if ((this.CATALOG_FileExistsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results goes to the typed args so they can expose the returned value. Error,
                // Cancelled and UserState are passed on unchanged, so a handler can match a
                // completion to the token it supplied.
                this.CATALOG_FileExistsCompleted(this, new CATALOG_FileExistsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CATALOG_FileExistsJS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CATALOG_FileExistsJS(string virtualPath) {
            // Invoke looks up the SOAP metadata by this string, so the string must stay equal to
            // the method's own name. The single argument becomes the only child of the wrapped
            // request element. A SOAP fault comes back as an exception thrown here, and the method
            // returns void, so any response payload is ignored.
            this.Invoke("CATALOG_FileExistsJS", new object[] {
                        virtualPath});
        }
        
        /// <remarks/>
        public void CATALOG_FileExistsJSAsync(string virtualPath) {
            // Passing null as the token means completions of overlapping calls cannot be told
            // apart through UserState.
            this.CATALOG_FileExistsJSAsync(virtualPath, null);
        }
        
        /// <remarks/>
        public void CATALOG_FileExistsJSAsync(string virtualPath, object userState) {
            // The delegate is built on first use only and stored on the client, so each later
            // async call of this operation reuses the same instance.
            if ((this.CATALOG_FileExistsJSOperationCompleted == null)) {
                this.CATALOG_FileExistsJSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCATALOG_FileExistsJSOperationCompleted);
            }
            // InvokeAsync returns at once. The response or error is delivered later through the
            // stored delegate to OnCATALOG_FileExistsJSOperationCompleted.
            this.InvokeAsync("CATALOG_FileExistsJS", new object[] {
                        virtualPath}, this.CATALOG_FileExistsJSOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for a void operation, so it has no result to forward.
        /// </summary>
        private void OnCATALOG_FileExistsJSOperationCompleted(object arg) {
            if ((this.CATALOG_FileExistsJSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A plain AsyncCompletedEventArgs is enough because only error, cancel state and
                // token need to reach the subscriber.
                this.CATALOG_FileExistsJSCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CATALOG_IsClearCachePending", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CATALOG_IsClearCachePending() {
            // The operation takes no parameters, so an empty argument array is sent. Invoke
            // returns the deserialized outputs with the return value at index 0.
            object[] results = this.Invoke("CATALOG_IsClearCachePending", new object[0]);
            // The unboxing cast expects a bool at index 0. For example, a response carrying true
            // gives true back to the caller.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void CATALOG_IsClearCachePendingAsync() {
            // Same call with a null token, for callers that run one request at a time.
            this.CATALOG_IsClearCachePendingAsync(null);
        }
        
        /// <remarks/>
        public void CATALOG_IsClearCachePendingAsync(object userState) {
            // Lazy, one-time creation of the completion delegate. Later async calls reuse the
            // cached instance.
            if ((this.CATALOG_IsClearCachePendingOperationCompleted == null)) {
                this.CATALOG_IsClearCachePendingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCATALOG_IsClearCachePendingOperationCompleted);
            }
            // Starts the request without blocking. The boolean answer arrives in Results at index
            // 0 when the completion handler runs.
            this.InvokeAsync("CATALOG_IsClearCachePending", new object[0], this.CATALOG_IsClearCachePendingOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the outcome of the async pending check to CATALOG_IsClearCachePendingCompleted.
        /// </summary>
        private void OnCATALOG_IsClearCachePendingOperationCompleted(object arg) {
            if ((this.CATALOG_IsClearCachePendingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive Results so that subscribers can read the bool, and not
                // just the error and cancel state.
                this.CATALOG_IsClearCachePendingCompleted(this, new CATALOG_IsClearCachePendingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CATALOG_ClearCache", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CATALOG_ClearCache() {
            // The operation returns nothing, so the only sign of success is that Invoke returns
            // without throwing.
            this.Invoke("CATALOG_ClearCache", new object[0]);
        }
        
        /// <remarks/>
        public void CATALOG_ClearCacheAsync() {
            // Convenience overload that starts the cache clear with no caller token.
            this.CATALOG_ClearCacheAsync(null);
        }
        
        /// <remarks/>
        public void CATALOG_ClearCacheAsync(object userState) {
            // The callback is cached in a field, so repeated clears do not allocate a new
            // delegate.
            if ((this.CATALOG_ClearCacheOperationCompleted == null)) {
                this.CATALOG_ClearCacheOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCATALOG_ClearCacheOperationCompleted);
            }
            // Returns before the remote clear finishes. Completion is reported only through
            // CATALOG_ClearCacheCompleted.
            this.InvokeAsync("CATALOG_ClearCache", new object[0], this.CATALOG_ClearCacheOperationCompleted, userState);
        }
        
        private void OnCATALOG_ClearCacheOperationCompleted(object arg) {
            if ((this.CATALOG_ClearCacheCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // There is no result to carry, so subscribers learn only about success, failure or
                // cancellation.
                this.CATALOG_ClearCacheCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CATALOG_CalculatePriceJS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CATALOG_CalculatePriceJS() {
            // No arguments are sent and the declared return is void, so the caller gets no value
            // from this call.
            this.Invoke("CATALOG_CalculatePriceJS", new object[0]);
        }
        
        /// <remarks/>
        public void CATALOG_CalculatePriceJSAsync() {
            // Delegates to the token overload with null.
            this.CATALOG_CalculatePriceJSAsync(null);
        }
        
        /// <remarks/>
        public void CATALOG_CalculatePriceJSAsync(object userState) {
            // The same lazy-cache pattern as the other operations: the delegate is created on the
            // first async call only.
            if ((this.CATALOG_CalculatePriceJSOperationCompleted == null)) {
                this.CATALOG_CalculatePriceJSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCATALOG_CalculatePriceJSOperationCompleted);
            }
            // Non-blocking start. The outcome is reported through
            // OnCATALOG_CalculatePriceJSOperationCompleted.
            this.InvokeAsync("CATALOG_CalculatePriceJS", new object[0], this.CATALOG_CalculatePriceJSOperationCompleted, userState);
        }
        
        private void OnCATALOG_CalculatePriceJSOperationCompleted(object arg) {
            if ((this.CATALOG_CalculatePriceJSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Void operation, so Results is not forwarded and the plain completion args are
                // raised.
                this.CATALOG_CalculatePriceJSCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CATALOG_CatalogueNumberExistsJS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CATALOG_CatalogueNumberExistsJS() {
            // Sends an empty parameter list. A fault is raised as an exception, and on success
            // nothing is returned.
            this.Invoke("CATALOG_CatalogueNumberExistsJS", new object[0]);
        }
        
        /// <remarks/>
        public void CATALOG_CatalogueNumberExistsJSAsync() {
            // Null token overload.
            this.CATALOG_CatalogueNumberExistsJSAsync(null);
        }
        
        /// <remarks/>
        public void CATALOG_CatalogueNumberExistsJSAsync(object userState) {
            // Built once and kept in a field, so every later async call reuses the stored
            // callback.
            if ((this.CATALOG_CatalogueNumberExistsJSOperationCompleted == null)) {
                this.CATALOG_CatalogueNumberExistsJSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCATALOG_CatalogueNumberExistsJSOperationCompleted);
            }
            // Queues the request and returns at once.
            this.InvokeAsync("CATALOG_CatalogueNumberExistsJS", new object[0], this.CATALOG_CatalogueNumberExistsJSOperationCompleted, userState);
        }
        
        private void OnCATALOG_CatalogueNumberExistsJSOperationCompleted(object arg) {
            if ((this.CATALOG_CatalogueNumberExistsJSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only the error, cancel flag and token reach subscribers, because the operation
                // returns void.
                this.CATALOG_CatalogueNumberExistsJSCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CATALOG_GetLanguage", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CATALOG_GetLanguage() {
            // No arguments are sent. The string answer is read from index 0 of the returned
            // outputs.
            object[] results = this.Invoke("CATALOG_GetLanguage", new object[0]);
            // A reference cast, so a null element comes back to the caller as null and does not
            // throw.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void CATALOG_GetLanguageAsync() {
            // Starts the language query with no caller token.
            this.CATALOG_GetLanguageAsync(null);
        }
        
        /// <remarks/>
        public void CATALOG_GetLanguageAsync(object userState) {
            // The completion delegate is created lazily and then shared by all later calls of this
            // operation.
            if ((this.CATALOG_GetLanguageOperationCompleted == null)) {
                this.CATALOG_GetLanguageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCATALOG_GetLanguageOperationCompleted);
            }
            // The string result becomes available to subscribers through the typed completion
            // args.
            this.InvokeAsync("CATALOG_GetLanguage", new object[0], this.CATALOG_GetLanguageOperationCompleted, userState);
        }
        
        private void OnCATALOG_GetLanguageOperationCompleted(object arg) {
            if ((this.CATALOG_GetLanguageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed so that the typed args can expose the returned string.
                this.CATALOG_GetLanguageCompleted(this, new CATALOG_GetLanguageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CATALOG_SetLanguage", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CATALOG_SetLanguage(string LanguageCode) {
            // The language code is the only element of the wrapped request, and the method returns
            // void. Success is known only because no exception is thrown.
            this.Invoke("CATALOG_SetLanguage", new object[] {
                        LanguageCode});
        }
        
        /// <remarks/>
        public void CATALOG_SetLanguageAsync(string LanguageCode) {
            // Overload without a token. It passes the code through and uses null for userState.
            this.CATALOG_SetLanguageAsync(LanguageCode, null);
        }
        
        /// <remarks/>
        public void CATALOG_SetLanguageAsync(string LanguageCode, object userState) {
            // Caches the completion callback on the first async call.
            if ((this.CATALOG_SetLanguageOperationCompleted == null)) {
                this.CATALOG_SetLanguageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCATALOG_SetLanguageOperationCompleted);
            }
            // The argument array has to stay in step with the single parameter of the wrapped
            // request.
            this.InvokeAsync("CATALOG_SetLanguage", new object[] {
                        LanguageCode}, this.CATALOG_SetLanguageOperationCompleted, userState);
        }
        
        private void OnCATALOG_SetLanguageOperationCompleted(object arg) {
            if ((this.CATALOG_SetLanguageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Void operation, so the plain completion args are raised.
                this.CATALOG_SetLanguageCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CATALOG_GetCurrency", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CATALOG_GetCurrency() {
            // Parameterless call. The return value sits at index 0 of the outputs.
            object[] results = this.Invoke("CATALOG_GetCurrency", new object[0]);
            // A null element stays null through the reference cast.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void CATALOG_GetCurrencyAsync() {
            // Null token overload of the async currency query.
            this.CATALOG_GetCurrencyAsync(null);
        }
        
        /// <remarks/>
        public void CATALOG_GetCurrencyAsync(object userState) {
            // The callback delegate is created once and reused afterwards.
            if ((this.CATALOG_GetCurrencyOperationCompleted == null)) {
                this.CATALOG_GetCurrencyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCATALOG_GetCurrencyOperationCompleted);
            }
            // Non-blocking. The string result is delivered in the completion event.
            this.InvokeAsync("CATALOG_GetCurrency", new object[0], this.CATALOG_GetCurrencyOperationCompleted, userState);
        }
        
        private void OnCATALOG_GetCurrencyOperationCompleted(object arg) {
            if ((this.CATALOG_GetCurrencyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive Results so that the currency string reaches subscribers.
                this.CATALOG_GetCurrencyCompleted(this, new CATALOG_GetCurrencyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CATALOG_SetCurrency", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CATALOG_SetCurrency(string CurrencyCode) {
            // Sends the currency code as the single wrapped parameter. Nothing is returned, so a
            // fault exception is the only failure signal.
            this.Invoke("CATALOG_SetCurrency", new object[] {
                        CurrencyCode});
        }
        
        /// <remarks/>
        public void CATALOG_SetCurrencyAsync(string CurrencyCode) {
            // Passes null as the token.
            this.CATALOG_SetCurrencyAsync(CurrencyCode, null);
        }
        
        /// <remarks/>
        public void CATALOG_SetCurrencyAsync(string CurrencyCode, object userState) {
            // The stored delegate is created only when it is still null.
            if ((this.CATALOG_SetCurrencyOperationCompleted == null)) {
                this.CATALOG_SetCurrencyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCATALOG_SetCurrencyOperationCompleted);
            }
            // Queues the request with the code and the caller's token.
            this.InvokeAsync("CATALOG_SetCurrency", new object[] {
                        CurrencyCode}, this.CATALOG_SetCurrencyOperationCompleted, userState);
        }
        
        private void OnCATALOG_SetCurrencyOperationCompleted(object arg) {
            if ((this.CATALOG_SetCurrencyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards error, cancel flag and token only.
                this.CATALOG_SetCurrencyCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CATALOG_ExistDraftsJS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CATALOG_ExistDraftsJS() {
            // Empty argument list and void return, so this call yields no value to the caller.
            this.Invoke("CATALOG_ExistDraftsJS", new object[0]);
        }
        
        /// <remarks/>
        public void CATALOG_ExistDraftsJSAsync() {
            // Null token overload.
            this.CATALOG_ExistDraftsJSAsync(null);
        }
        
        /// <remarks/>
        public void CATALOG_ExistDraftsJSAsync(object userState) {
            // Lazily builds the completion callback and keeps it for reuse.
            if ((this.CATALOG_ExistDraftsJSOperationCompleted == null)) {
                this.CATALOG_ExistDraftsJSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCATALOG_ExistDraftsJSOperationCompleted);
            }
            // Returns immediately. The outcome comes through CATALOG_ExistDraftsJSCompleted.
            this.InvokeAsync("CATALOG_ExistDraftsJS", new object[0], this.CATALOG_ExistDraftsJSOperationCompleted, userState);
        }
        
        private void OnCATALOG_ExistDraftsJSOperationCompleted(object arg) {
            if ((this.CATALOG_ExistDraftsJSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain completion args, because there is no return value.
                this.CATALOG_ExistDraftsJSCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SetCssVariable", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RequestResult SetCssVariable(string name, string value) {
            // The array order must match the parameter order of the wrapped request. Swapping the
            // two elements would send the value under the name element and the name under the
            // value element.
            object[] results = this.Invoke("SetCssVariable", new object[] {
                        name,
                        value});
            // The cast expects a RequestResult at index 0, which is the deserialized return
            // element.
            return ((RequestResult)(results[0]));
        }

        /// <remarks/>
        public void SetCssVariableAsync(string name, string value) {
            // Forwards both strings with a null token.
            this.SetCssVariableAsync(name, value, null);
        }
        
        /// <remarks/>
        public void SetCssVariableAsync(string name, string value, object userState) {
            // The completion delegate is created once per client.
            if ((this.SetCssVariableOperationCompleted == null)) {
                this.SetCssVariableOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetCssVariableOperationCompleted);
            }
            // The name-then-value order here must match the blocking call and the request layout.
            this.InvokeAsync("SetCssVariable", new object[] {
                        name,
                        value}, this.SetCssVariableOperationCompleted, userState);
        }
        
        private void OnSetCssVariableOperationCompleted(object arg) {
            if ((this.SetCssVariableCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results goes to the typed args so subscribers can read the RequestResult.
                this.SetCssVariableCompleted(this, new SetCssVariableCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SetCssVariableJSON", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SetCssVariableJSON(string name, string value) {
            // Same two arguments in the same order as SetCssVariable, but the declared return is
            // void, so the caller gets nothing back here.
            this.Invoke("SetCssVariableJSON", new object[] {
                        name,
                        value});
        }

        /// <remarks/>
        public void SetCssVariableJSONAsync(string name, string value) {
            // Null token overload.
            this.SetCssVariableJSONAsync(name, value, null);
        }
        
        /// <remarks/>
        public void SetCssVariableJSONAsync(string name, string value, object userState) {
            // Caches the callback on first use.
            if ((this.SetCssVariableJSONOperationCompleted == null)) {
                this.SetCssVariableJSONOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetCssVariableJSONOperationCompleted);
            }
            // Queues the request and returns without waiting.
            this.InvokeAsync("SetCssVariableJSON", new object[] {
                        name,
                        value}, this.SetCssVariableJSONOperationCompleted, userState);
        }
        
        private void OnSetCssVariableJSONOperationCompleted(object arg) {
            if ((this.SetCssVariableJSONCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No result to expose, so only error, cancel flag and token are raised.
                this.SetCssVariableJSONCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetCssVariable", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetCssVariable(string name) {
            // Sends one name. The string return value is read from index 0.
            object[] results = this.Invoke("GetCssVariable", new object[] {
                        name});
            // A reference cast, so a null element reaches the caller as null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetCssVariableAsync(string name) {
            // Async lookup with no token.
            this.GetCssVariableAsync(name, null);
        }
        
        /// <remarks/>
        public void GetCssVariableAsync(string name, object userState) {
            // The delegate is created lazily and stored for later async lookups.
            if ((this.GetCssVariableOperationCompleted == null)) {
                this.GetCssVariableOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCssVariableOperationCompleted);
            }
            // The string result arrives through the typed completion args.
            this.InvokeAsync("GetCssVariable", new object[] {
                        name}, this.GetCssVariableOperationCompleted, userState);
        }
        
        private void OnGetCssVariableOperationCompleted(object arg) {
            if ((this.GetCssVariableCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is forwarded so the looked-up string can be read by subscribers.
                this.GetCssVariableCompleted(this, new GetCssVariableCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SetCssVariables", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RequestResult SetCssVariables(CssVariable[] variables) {
            // The whole array is serialized into one request, so several variables are sent in a
            // single round trip rather than one call each through SetCssVariable.
            object[] results = this.Invoke("SetCssVariables", new object[] {
                        variables});
            // The response yields one RequestResult for the whole batch, read from index 0.
            return ((RequestResult)(results[0]));
        }

        /// <remarks/>
        public void SetCssVariablesAsync(CssVariable[] variables) {
            // Passes the array with a null token.
            this.SetCssVariablesAsync(variables, null);
        }
        
        /// <remarks/>
        public void SetCssVariablesAsync(CssVariable[] variables, object userState) {
            // Caches the completion delegate on the first batch call.
            if ((this.SetCssVariablesOperationCompleted == null)) {
                this.SetCssVariablesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetCssVariablesOperationCompleted);
            }
            // The array is wrapped as the single element of the argument list, not spread across
            // it.
            this.InvokeAsync("SetCssVariables", new object[] {
                        variables}, this.SetCssVariablesOperationCompleted, userState);
        }
        
        private void OnSetCssVariablesOperationCompleted(object arg) {
            if ((this.SetCssVariablesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is forwarded so the batch's RequestResult reaches subscribers.
                this.SetCssVariablesCompleted(this, new SetCssVariablesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SetCssVariablesJSON", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SetCssVariablesJSON(string variables) {
            // Here the batch is sent as a single string, not as CssVariable objects, and it is
            // passed on without any parsing by this client.
            this.Invoke("SetCssVariablesJSON", new object[] {
                        variables});
        }

        /// <remarks/>
        public void SetCssVariablesJSONAsync(string variables) {
            // Null token overload.
            this.SetCssVariablesJSONAsync(variables, null);
        }
        
        /// <remarks/>
        public void SetCssVariablesJSONAsync(string variables, object userState) {
            // Creates the callback delegate once and reuses it afterwards.
            if ((this.SetCssVariablesJSONOperationCompleted == null)) {
                this.SetCssVariablesJSONOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetCssVariablesJSONOperationCompleted);
            }
            // Queues the request and returns at once.
            this.InvokeAsync("SetCssVariablesJSON", new object[] {
                        variables}, this.SetCssVariablesJSONOperationCompleted, userState);
        }
        
        private void OnSetCssVariablesJSONOperationCompleted(object arg) {
            if ((this.SetCssVariablesJSONCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Void operation, so the plain completion args are raised.
                this.SetCssVariablesJSONCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetCssVariableJSON", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void GetCssVariableJSON(string name) {
            // Sends one name and declares no return value, so nothing comes back to the caller
            // from this call.
            this.Invoke("GetCssVariableJSON", new object[] {
                        name});
        }
        
        /// <remarks/>
        public void GetCssVariableJSONAsync(string name) {
            // Async call with a null token.
            this.GetCssVariableJSONAsync(name, null);
        }
        
        /// <remarks/>
        public void GetCssVariableJSONAsync(string name, object userState) {
            // Lazily caches the completion callback.
            if ((this.GetCssVariableJSONOperationCompleted == null)) {
                this.GetCssVariableJSONOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCssVariableJSONOperationCompleted);
            }
            // Completion is reported through OnGetCssVariableJSONOperationCompleted.
            this.InvokeAsync("GetCssVariableJSON", new object[] {
                        name}, this.GetCssVariableJSONOperationCompleted, userState);
        }
        
        private void OnGetCssVariableJSONOperationCompleted(object arg) {
            if ((this.GetCssVariableJSONCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only the error, cancel flag and token reach subscribers.
                this.GetCssVariableJSONCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ListCssDefinitions", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CssDefinition[] ListCssDefinitions(string selector) {
            // The selector string is the single wrapped parameter.
            object[] results = this.Invoke("ListCssDefinitions", new object[] {
                        selector});
            // The cast expects a CssDefinition array at index 0. A null element is returned as
            // null, not as an empty array.
            return ((CssDefinition[])(results[0]));
        }
        
        /// <remarks/>
        public void ListCssDefinitionsAsync(string selector) {
            // Null token overload.
            this.ListCssDefinitionsAsync(selector, null);
        }
        
        /// <remarks/>
        public void ListCssDefinitionsAsync(string selector, object userState) {
            // The callback is created on first use and then reused.
            if ((this.ListCssDefinitionsOperationCompleted == null)) {
                this.ListCssDefinitionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListCssDefinitionsOperationCompleted);
            }
            // Non-blocking. The definitions arrive through the typed completion args.
            this.InvokeAsync("ListCssDefinitions", new object[] {
                        selector}, this.ListCssDefinitionsOperationCompleted, userState);
        }
        
        private void OnListCssDefinitionsOperationCompleted(object arg) {
            if ((this.ListCssDefinitionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is forwarded so subscribers can read the definition array.
                this.ListCssDefinitionsCompleted(this, new ListCssDefinitionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ListCssVariables", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CssVariable[] ListCssVariables() {
            // Parameterless call that reads a CssVariable array from index 0.
            object[] results = this.Invoke("ListCssVariables", new object[0]);
            // A null element comes back as null, so callers should check before iterating.
            return ((CssVariable[])(results[0]));
        }
        
        /// <remarks/>
        public void ListCssVariablesAsync() {
            // Starts the listing with no token.
            this.ListCssVariablesAsync(null);
        }
        
        /// <remarks/>
        public void ListCssVariablesAsync(object userState) {
            // The delegate is built lazily and kept on the client.
            if ((this.ListCssVariablesOperationCompleted == null)) {
                this.ListCssVariablesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListCssVariablesOperationCompleted);
            }
            // Returns at once. The array is delivered in ListCssVariablesCompleted.
            this.InvokeAsync("ListCssVariables", new object[0], this.ListCssVariablesOperationCompleted, userState);
        }
        
        private void OnListCssVariablesOperationCompleted(object arg) {
            if ((this.ListCssVariablesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args carry Results so that the variable array reaches subscribers.
                this.ListCssVariablesCompleted(this, new ListCssVariablesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ListMainCssVariables", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CssVariable[] ListMainCssVariables() {
            // Same shape as ListCssVariables but invokes a separate operation name, so the two
            // calls can return different sets.
            object[] results = this.Invoke("ListMainCssVariables", new object[0]);
            // The reference cast lets a null array through unchanged.
            return ((CssVariable[])(results[0]));
        }
        
        /// <remarks/>
        public void ListMainCssVariablesAsync() {
            // Null token overload.
            this.ListMainCssVariablesAsync(null);
        }
        
        /// <remarks/>
        public void ListMainCssVariablesAsync(object userState) {
            // Caches the completion callback on the first async call.
            if ((this.ListMainCssVariablesOperationCompleted == null)) {
                this.ListMainCssVariablesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListMainCssVariablesOperationCompleted);
            }
            // Queues the parameterless request.
            this.InvokeAsync("ListMainCssVariables", new object[0], this.ListMainCssVariablesOperationCompleted, userState);
        }
        
        private void OnListMainCssVariablesOperationCompleted(object arg) {
            if ((this.ListMainCssVariablesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is forwarded so subscribers can read the array.
                this.ListMainCssVariablesCompleted(this, new ListMainCssVariablesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ListCssDefinitionSelectors", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] ListCssDefinitionSelectors() {
            // No arguments are sent. A string array is read from index 0.
            object[] results = this.Invoke("ListCssDefinitionSelectors", new object[0]);
            // A null element becomes a null array reference for the caller.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void ListCssDefinitionSelectorsAsync() {
            // Starts the selector listing with no token.
            this.ListCssDefinitionSelectorsAsync(null);
        }
        
        /// <remarks/>
        public void ListCssDefinitionSelectorsAsync(object userState) {
            // The completion delegate is created once and then reused.
            if ((this.ListCssDefinitionSelectorsOperationCompleted == null)) {
                this.ListCssDefinitionSelectorsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListCssDefinitionSelectorsOperationCompleted);
            }
            // Non-blocking. The selectors arrive in the completion event.
            this.InvokeAsync("ListCssDefinitionSelectors", new object[0], this.ListCssDefinitionSelectorsOperationCompleted, userState);
        }
        
        private void OnListCssDefinitionSelectorsOperationCompleted(object arg) {
            if ((this.ListCssDefinitionSelectorsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive Results so that the selector array reaches subscribers
                // together with error, cancel flag and token.
                this.ListCssDefinitionSelectorsCompleted(this, new ListCssDefinitionSelectorsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
    }
}

#pragma warning restore 1591
