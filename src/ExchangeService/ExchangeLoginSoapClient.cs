namespace Quaretix.InShop.Designer.Modules.Orders.ExchangeService {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System;
    using System.Collections;
    using System.ServiceModel;
    using System.Xml;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ExchangeLoginSoapClient : System.ServiceModel.ClientBase<ExchangeLoginSoap>, ExchangeLoginSoap {
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate onBeginSendPersonalizeInfoMailDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate onEndSendPersonalizeInfoMailDelegate;
        private System.Threading.SendOrPostCallback onSendPersonalizeInfoMailCompletedDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate onBeginSendInfoMailDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate onEndSendInfoMailDelegate;
        private System.Threading.SendOrPostCallback onSendInfoMailCompletedDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate onBeginSendInfoMailExDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate onEndSendInfoMailExDelegate;
        private System.Threading.SendOrPostCallback onSendInfoMailExCompletedDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate onBeginTestSendInfoMailDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate onEndTestSendInfoMailDelegate;
        private System.Threading.SendOrPostCallback onTestSendInfoMailCompletedDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate onBeginUpgradeDataDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate onEndUpgradeDataDelegate;
        private System.Threading.SendOrPostCallback onUpgradeDataCompletedDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate onBeginGetModuleStatusDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate onEndGetModuleStatusDelegate;
        private System.Threading.SendOrPostCallback onGetModuleStatusCompletedDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate onBeginCompleteInfoMailSendingDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate onEndCompleteInfoMailSendingDelegate;
        private System.Threading.SendOrPostCallback onCompleteInfoMailSendingCompletedDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate onBeginImportDataAsynchronouslyDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate onEndImportDataAsynchronouslyDelegate;
        private System.Threading.SendOrPostCallback onImportDataAsynchronouslyCompletedDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate onBeginGetAsyncActionStateDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate onEndGetAsyncActionStateDelegate;
        private System.Threading.SendOrPostCallback onGetAsyncActionStateCompletedDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate onBeginGetExchangeStatusDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate onEndGetExchangeStatusDelegate;
        private System.Threading.SendOrPostCallback onGetExchangeStatusCompletedDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate onBeginGetAppVersionDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate onEndGetAppVersionDelegate;
        private System.Threading.SendOrPostCallback onGetAppVersionCompletedDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate onBeginGetAutoGroupingStatusDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate onEndGetAutoGroupingStatusDelegate;
        private System.Threading.SendOrPostCallback onGetAutoGroupingStatusCompletedDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate onBeginDoAutoGroupingDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate onEndDoAutoGroupingDelegate;
        private System.Threading.SendOrPostCallback onDoAutoGroupingCompletedDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate onBeginCheckProductAutoGroupingDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate onEndCheckProductAutoGroupingDelegate;
        private System.Threading.SendOrPostCallback onCheckProductAutoGroupingCompletedDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate onBeginGetLastOrdersDownloadDateDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate onEndGetLastOrdersDownloadDateDelegate;
        private System.Threading.SendOrPostCallback onGetLastOrdersDownloadDateCompletedDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate onBeginGetVersionDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate onEndGetVersionDelegate;
        private System.Threading.SendOrPostCallback onGetVersionCompletedDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate onBeginHelloWorldDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate onEndHelloWorldDelegate;
        private System.Threading.SendOrPostCallback onHelloWorldCompletedDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate onBeginSetLoggingPriorityDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate onEndSetLoggingPriorityDelegate;
        private System.Threading.SendOrPostCallback onSetLoggingPriorityCompletedDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate onBeginFinishExchangeDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate onEndFinishExchangeDelegate;
        private System.Threading.SendOrPostCallback onFinishExchangeCompletedDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate onBeginGenerateInLevelsDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate onEndGenerateInLevelsDelegate;
        private System.Threading.SendOrPostCallback onGenerateInLevelsCompletedDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate onBeginGenerateInLevelsExDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate onEndGenerateInLevelsExDelegate;
        private System.Threading.SendOrPostCallback onGenerateInLevelsExCompletedDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate onBeginGenerateOrderingQByPriceDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate onEndGenerateOrderingQByPriceDelegate;
        private System.Threading.SendOrPostCallback onGenerateOrderingQByPriceCompletedDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate onBeginGetImportStateDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate onEndGetImportStateDelegate;
        private System.Threading.SendOrPostCallback onGetImportStateCompletedDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate onBeginGetExportStateDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate onEndGetExportStateDelegate;
        private System.Threading.SendOrPostCallback onGetExportStateCompletedDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate onBeginImportDataDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate onEndImportDataDelegate;
        private System.Threading.SendOrPostCallback onImportDataCompletedDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate onBeginUnPackingDataExDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate onEndUnPackingDataExDelegate;
        private System.Threading.SendOrPostCallback onUnPackingDataExCompletedDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate onBeginUnPackingDataDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate onEndUnPackingDataDelegate;
        private System.Threading.SendOrPostCallback onUnPackingDataCompletedDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate onBeginPackFolderDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate onEndPackFolderDelegate;
        private System.Threading.SendOrPostCallback onPackFolderCompletedDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate onBeginPackingDataDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate onEndPackingDataDelegate;
        private System.Threading.SendOrPostCallback onPackingDataCompletedDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate onBeginInitImportDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate onEndInitImportDelegate;
        private System.Threading.SendOrPostCallback onInitImportCompletedDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate onBeginGenerateBackgroundsDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate onEndGenerateBackgroundsDelegate;
        private System.Threading.SendOrPostCallback onGenerateBackgroundsCompletedDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate onBeginMinimizeCssDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate onEndMinimizeCssDelegate;
        private System.Threading.SendOrPostCallback onMinimizeCssCompletedDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate onBeginFinishExportFromServerDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate onEndFinishExportFromServerDelegate;
        private System.Threading.SendOrPostCallback onFinishExportFromServerCompletedDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate onBeginSimpleLoginDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate onEndSimpleLoginDelegate;
        private System.Threading.SendOrPostCallback onSimpleLoginCompletedDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate onBeginClearCacheDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate onEndClearCacheDelegate;
        private System.Threading.SendOrPostCallback onClearCacheCompletedDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate onBeginLoginDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate onEndLoginDelegate;
        private System.Threading.SendOrPostCallback onLoginCompletedDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate onBeginGetLastExportDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate onEndGetLastExportDelegate;
        private System.Threading.SendOrPostCallback onGetLastExportCompletedDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate onBeginExportDataDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate onEndExportDataDelegate;
        private System.Threading.SendOrPostCallback onExportDataCompletedDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate onBeginPackingAddingFilesDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate onEndPackingAddingFilesDelegate;
        private System.Threading.SendOrPostCallback onPackingAddingFilesCompletedDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate onBeginTestWebServiceDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate onEndTestWebServiceDelegate;
        private System.Threading.SendOrPostCallback onTestWebServiceCompletedDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate onBeginGetImportStatusDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate onEndGetImportStatusDelegate;
        private System.Threading.SendOrPostCallback onGetImportStatusCompletedDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate onBeginPrecompileTemplatesDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate onEndPrecompileTemplatesDelegate;
        private System.Threading.SendOrPostCallback onPrecompileTemplatesCompletedDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate onBeginPrecompileTemplatesExDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate onEndPrecompileTemplatesExDelegate;
        private System.Threading.SendOrPostCallback onPrecompileTemplatesExCompletedDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate onBeginGenerateFriendlyUrlDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate onEndGenerateFriendlyUrlDelegate;
        private System.Threading.SendOrPostCallback onGenerateFriendlyUrlCompletedDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate onBeginForceGenerateFriendlyUrlDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate onEndForceGenerateFriendlyUrlDelegate;
        private System.Threading.SendOrPostCallback onForceGenerateFriendlyUrlCompletedDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate onBeginSendMailAboutOrderStateChangesDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate onEndSendMailAboutOrderStateChangesDelegate;
        private System.Threading.SendOrPostCallback onSendMailAboutOrderStateChangesCompletedDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate onBeginSendMailAboutOrderStateChangesExDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate onEndSendMailAboutOrderStateChangesExDelegate;
        private System.Threading.SendOrPostCallback onSendMailAboutOrderStateChangesExCompletedDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate onBeginForceGenerateXmlForSearchEnginesDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate onEndForceGenerateXmlForSearchEnginesDelegate;
        private System.Threading.SendOrPostCallback onForceGenerateXmlForSearchEnginesCompletedDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate onBeginForceGenerateAvailabilityFeedDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate onEndForceGenerateAvailabilityFeedDelegate;
        private System.Threading.SendOrPostCallback onForceGenerateAvailabilityFeedCompletedDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate onBeginForceGenerateSqlViewDataFeedDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate onEndForceGenerateSqlViewDataFeedDelegate;
        private System.Threading.SendOrPostCallback onForceGenerateSqlViewDataFeedCompletedDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate onBeginGenerateXmlForSearchEnginesDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate onEndGenerateXmlForSearchEnginesDelegate;
        private System.Threading.SendOrPostCallback onGenerateXmlForSearchEnginesCompletedDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate onBeginSendPersonalizeInfoMailTestDelegate;
        private System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate onEndSendPersonalizeInfoMailTestDelegate;
        private System.Threading.SendOrPostCallback onSendPersonalizeInfoMailTestCompletedDelegate;
        
        public ExchangeLoginSoapClient() {
        }
        
        public ExchangeLoginSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ExchangeLoginSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ExchangeLoginSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ExchangeLoginSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<SendPersonalizeInfoMailCompletedEventArgs> SendPersonalizeInfoMailCompleted;
        
        public event System.EventHandler<SendInfoMailCompletedEventArgs> SendInfoMailCompleted;
        
        public event System.EventHandler<SendInfoMailExCompletedEventArgs> SendInfoMailExCompleted;
        
        public event System.EventHandler<TestSendInfoMailCompletedEventArgs> TestSendInfoMailCompleted;
        
        public event System.EventHandler<UpgradeDataCompletedEventArgs> UpgradeDataCompleted;
        
        public event System.EventHandler<GetModuleStatusCompletedEventArgs> GetModuleStatusCompleted;
        
        public event System.EventHandler<CompleteInfoMailSendingCompletedEventArgs> CompleteInfoMailSendingCompleted;
        
        public event System.EventHandler<ImportDataAsynchronouslyCompletedEventArgs> ImportDataAsynchronouslyCompleted;
        
        public event System.EventHandler<GetAsyncActionStateCompletedEventArgs> GetAsyncActionStateCompleted;
        
        public event System.EventHandler<GetExchangeStatusCompletedEventArgs> GetExchangeStatusCompleted;
        
        public event System.EventHandler<GetAppVersionCompletedEventArgs> GetAppVersionCompleted;
        
        public event System.EventHandler<GetAutoGroupingStatusCompletedEventArgs> GetAutoGroupingStatusCompleted;
        
        public event System.EventHandler<DoAutoGroupingCompletedEventArgs> DoAutoGroupingCompleted;
        
        public event System.EventHandler<CheckProductAutoGroupingCompletedEventArgs> CheckProductAutoGroupingCompleted;
        
        public event System.EventHandler<GetLastOrdersDownloadDateCompletedEventArgs> GetLastOrdersDownloadDateCompleted;
        
        public event System.EventHandler<GetVersionCompletedEventArgs> GetVersionCompleted;
        
        public event System.EventHandler<HelloWorldCompletedEventArgs> HelloWorldCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SetLoggingPriorityCompleted;
        
        public event System.EventHandler<FinishExchangeCompletedEventArgs> FinishExchangeCompleted;
        
        public event System.EventHandler<GenerateInLevelsCompletedEventArgs> GenerateInLevelsCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> GenerateInLevelsExCompleted;
        
        public event System.EventHandler<GenerateOrderingQByPriceCompletedEventArgs> GenerateOrderingQByPriceCompleted;
        
        public event System.EventHandler<GetImportStateCompletedEventArgs> GetImportStateCompleted;
        
        public event System.EventHandler<GetExportStateCompletedEventArgs> GetExportStateCompleted;
        
        public event System.EventHandler<ImportDataCompletedEventArgs> ImportDataCompleted;
        
        public event System.EventHandler<UnPackingDataExCompletedEventArgs> UnPackingDataExCompleted;
        
        public event System.EventHandler<UnPackingDataCompletedEventArgs> UnPackingDataCompleted;
        
        public event System.EventHandler<PackFolderCompletedEventArgs> PackFolderCompleted;
        
        public event System.EventHandler<PackingDataCompletedEventArgs> PackingDataCompleted;
        
        public event System.EventHandler<InitImportCompletedEventArgs> InitImportCompleted;
        
        public event System.EventHandler<GenerateBackgroundsCompletedEventArgs> GenerateBackgroundsCompleted;
        
        public event System.EventHandler<MinimizeCssCompletedEventArgs> MinimizeCssCompleted;
        
        public event System.EventHandler<FinishExportFromServerCompletedEventArgs> FinishExportFromServerCompleted;
        
        public event System.EventHandler<SimpleLoginCompletedEventArgs> SimpleLoginCompleted;
        
        public event System.EventHandler<ClearCacheCompletedEventArgs> ClearCacheCompleted;
        
        public event System.EventHandler<LoginCompletedEventArgs> LoginCompleted;
        
        public event System.EventHandler<GetLastExportCompletedEventArgs> GetLastExportCompleted;
        
        public event System.EventHandler<ExportDataCompletedEventArgs> ExportDataCompleted;
        
        public event System.EventHandler<PackingAddingFilesCompletedEventArgs> PackingAddingFilesCompleted;
        
        public event System.EventHandler<TestWebServiceCompletedEventArgs> TestWebServiceCompleted;
        
        public event System.EventHandler<GetImportStatusCompletedEventArgs> GetImportStatusCompleted;
        
        public event System.EventHandler<PrecompileTemplatesCompletedEventArgs> PrecompileTemplatesCompleted;
        
        public event System.EventHandler<PrecompileTemplatesExCompletedEventArgs> PrecompileTemplatesExCompleted;
        
        public event System.EventHandler<GenerateFriendlyUrlCompletedEventArgs> GenerateFriendlyUrlCompleted;
        
        public event System.EventHandler<ForceGenerateFriendlyUrlCompletedEventArgs> ForceGenerateFriendlyUrlCompleted;
        
        public event System.EventHandler<SendMailAboutOrderStateChangesCompletedEventArgs> SendMailAboutOrderStateChangesCompleted;
        
        public event System.EventHandler<SendMailAboutOrderStateChangesExCompletedEventArgs> SendMailAboutOrderStateChangesExCompleted;
        
        public event System.EventHandler<ForceGenerateXmlForSearchEnginesCompletedEventArgs> ForceGenerateXmlForSearchEnginesCompleted;
        
        public event System.EventHandler<ForceGenerateAvailabilityFeedCompletedEventArgs> ForceGenerateAvailabilityFeedCompleted;
        
        public event System.EventHandler<ForceGenerateSqlViewDataFeedCompletedEventArgs> ForceGenerateSqlViewDataFeedCompleted;
        
        public event System.EventHandler<GenerateXmlForSearchEnginesCompletedEventArgs> GenerateXmlForSearchEnginesCompleted;
        
        public event System.EventHandler<SendPersonalizeInfoMailTestCompletedEventArgs> SendPersonalizeInfoMailTestCompleted;
        
        public RequestResult SendPersonalizeInfoMail(string[] AccountGroups) {
            return base.Channel.SendPersonalizeInfoMail(AccountGroups);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSendPersonalizeInfoMail(string[] AccountGroups, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSendPersonalizeInfoMail(AccountGroups, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public RequestResult EndSendPersonalizeInfoMail(System.IAsyncResult result) {
            return base.Channel.EndSendPersonalizeInfoMail(result);
        }
        
        private System.IAsyncResult OnBeginSendPersonalizeInfoMail(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string[] AccountGroups = ((string[])(inValues[0]));
            return this.BeginSendPersonalizeInfoMail(AccountGroups, callback, asyncState);
        }
        
        private object[] OnEndSendPersonalizeInfoMail(System.IAsyncResult result) {
            RequestResult retVal = this.EndSendPersonalizeInfoMail(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSendPersonalizeInfoMailCompleted(object state) {
            if ((this.SendPersonalizeInfoMailCompleted != null)) {
                System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.SendPersonalizeInfoMailCompleted(this, new SendPersonalizeInfoMailCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SendPersonalizeInfoMailAsync(string[] AccountGroups) {
            this.SendPersonalizeInfoMailAsync(AccountGroups, null);
        }
        
        public void SendPersonalizeInfoMailAsync(string[] AccountGroups, object userState) {
            if ((this.onBeginSendPersonalizeInfoMailDelegate == null)) {
                this.onBeginSendPersonalizeInfoMailDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate(this.OnBeginSendPersonalizeInfoMail);
            }
            if ((this.onEndSendPersonalizeInfoMailDelegate == null)) {
                this.onEndSendPersonalizeInfoMailDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate(this.OnEndSendPersonalizeInfoMail);
            }
            if ((this.onSendPersonalizeInfoMailCompletedDelegate == null)) {
                this.onSendPersonalizeInfoMailCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSendPersonalizeInfoMailCompleted);
            }
            base.InvokeAsync(this.onBeginSendPersonalizeInfoMailDelegate, new object[] {
                        AccountGroups}, this.onEndSendPersonalizeInfoMailDelegate, this.onSendPersonalizeInfoMailCompletedDelegate, userState);
        }
        
        public RequestResult SendInfoMail() {
            return base.Channel.SendInfoMail();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSendInfoMail(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSendInfoMail(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public RequestResult EndSendInfoMail(System.IAsyncResult result) {
            return base.Channel.EndSendInfoMail(result);
        }
        
        private System.IAsyncResult OnBeginSendInfoMail(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginSendInfoMail(callback, asyncState);
        }
        
        private object[] OnEndSendInfoMail(System.IAsyncResult result) {
            RequestResult retVal = this.EndSendInfoMail(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSendInfoMailCompleted(object state) {
            if ((this.SendInfoMailCompleted != null)) {
                System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.SendInfoMailCompleted(this, new SendInfoMailCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SendInfoMailAsync() {
            this.SendInfoMailAsync(null);
        }
        
        public void SendInfoMailAsync(object userState) {
            if ((this.onBeginSendInfoMailDelegate == null)) {
                this.onBeginSendInfoMailDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate(this.OnBeginSendInfoMail);
            }
            if ((this.onEndSendInfoMailDelegate == null)) {
                this.onEndSendInfoMailDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate(this.OnEndSendInfoMail);
            }
            if ((this.onSendInfoMailCompletedDelegate == null)) {
                this.onSendInfoMailCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSendInfoMailCompleted);
            }
            base.InvokeAsync(this.onBeginSendInfoMailDelegate, null, this.onEndSendInfoMailDelegate, this.onSendInfoMailCompletedDelegate, userState);
        }
        
        public RequestResult SendInfoMailEx(string domain, bool wait) {
            return base.Channel.SendInfoMailEx(domain, wait);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSendInfoMailEx(string domain, bool wait, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSendInfoMailEx(domain, wait, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public RequestResult EndSendInfoMailEx(System.IAsyncResult result) {
            return base.Channel.EndSendInfoMailEx(result);
        }
        
        private System.IAsyncResult OnBeginSendInfoMailEx(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string domain = ((string)(inValues[0]));
            bool wait = ((bool)(inValues[1]));
            return this.BeginSendInfoMailEx(domain, wait, callback, asyncState);
        }
        
        private object[] OnEndSendInfoMailEx(System.IAsyncResult result) {
            RequestResult retVal = this.EndSendInfoMailEx(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSendInfoMailExCompleted(object state) {
            if ((this.SendInfoMailExCompleted != null)) {
                System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.SendInfoMailExCompleted(this, new SendInfoMailExCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SendInfoMailExAsync(string domain, bool wait) {
            this.SendInfoMailExAsync(domain, wait, null);
        }
        
        public void SendInfoMailExAsync(string domain, bool wait, object userState) {
            if ((this.onBeginSendInfoMailExDelegate == null)) {
                this.onBeginSendInfoMailExDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate(this.OnBeginSendInfoMailEx);
            }
            if ((this.onEndSendInfoMailExDelegate == null)) {
                this.onEndSendInfoMailExDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate(this.OnEndSendInfoMailEx);
            }
            if ((this.onSendInfoMailExCompletedDelegate == null)) {
                this.onSendInfoMailExCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSendInfoMailExCompleted);
            }
            base.InvokeAsync(this.onBeginSendInfoMailExDelegate, new object[] {
                        domain,
                        wait}, this.onEndSendInfoMailExDelegate, this.onSendInfoMailExCompletedDelegate, userState);
        }
        
        public RequestResult TestSendInfoMail(string recipients) {
            return base.Channel.TestSendInfoMail(recipients);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginTestSendInfoMail(string recipients, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginTestSendInfoMail(recipients, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public RequestResult EndTestSendInfoMail(System.IAsyncResult result) {
            return base.Channel.EndTestSendInfoMail(result);
        }
        
        private System.IAsyncResult OnBeginTestSendInfoMail(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string recipients = ((string)(inValues[0]));
            return this.BeginTestSendInfoMail(recipients, callback, asyncState);
        }
        
        private object[] OnEndTestSendInfoMail(System.IAsyncResult result) {
            RequestResult retVal = this.EndTestSendInfoMail(result);
            return new object[] {
                    retVal};
        }
        
        private void OnTestSendInfoMailCompleted(object state) {
            if ((this.TestSendInfoMailCompleted != null)) {
                System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.TestSendInfoMailCompleted(this, new TestSendInfoMailCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void TestSendInfoMailAsync(string recipients) {
            this.TestSendInfoMailAsync(recipients, null);
        }
        
        public void TestSendInfoMailAsync(string recipients, object userState) {
            if ((this.onBeginTestSendInfoMailDelegate == null)) {
                this.onBeginTestSendInfoMailDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate(this.OnBeginTestSendInfoMail);
            }
            if ((this.onEndTestSendInfoMailDelegate == null)) {
                this.onEndTestSendInfoMailDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate(this.OnEndTestSendInfoMail);
            }
            if ((this.onTestSendInfoMailCompletedDelegate == null)) {
                this.onTestSendInfoMailCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnTestSendInfoMailCompleted);
            }
            base.InvokeAsync(this.onBeginTestSendInfoMailDelegate, new object[] {
                        recipients}, this.onEndTestSendInfoMailDelegate, this.onTestSendInfoMailCompletedDelegate, userState);
        }
        
        public RequestResult UpgradeData(string name, string password, string directory) {
            return base.Channel.UpgradeData(name, password, directory);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUpgradeData(string name, string password, string directory, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpgradeData(name, password, directory, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public RequestResult EndUpgradeData(System.IAsyncResult result) {
            return base.Channel.EndUpgradeData(result);
        }
        
        private System.IAsyncResult OnBeginUpgradeData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string name = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string directory = ((string)(inValues[2]));
            return this.BeginUpgradeData(name, password, directory, callback, asyncState);
        }
        
        private object[] OnEndUpgradeData(System.IAsyncResult result) {
            RequestResult retVal = this.EndUpgradeData(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUpgradeDataCompleted(object state) {
            if ((this.UpgradeDataCompleted != null)) {
                System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.UpgradeDataCompleted(this, new UpgradeDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UpgradeDataAsync(string name, string password, string directory) {
            this.UpgradeDataAsync(name, password, directory, null);
        }
        
        public void UpgradeDataAsync(string name, string password, string directory, object userState) {
            if ((this.onBeginUpgradeDataDelegate == null)) {
                this.onBeginUpgradeDataDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate(this.OnBeginUpgradeData);
            }
            if ((this.onEndUpgradeDataDelegate == null)) {
                this.onEndUpgradeDataDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate(this.OnEndUpgradeData);
            }
            if ((this.onUpgradeDataCompletedDelegate == null)) {
                this.onUpgradeDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpgradeDataCompleted);
            }
            base.InvokeAsync(this.onBeginUpgradeDataDelegate, new object[] {
                        name,
                        password,
                        directory}, this.onEndUpgradeDataDelegate, this.onUpgradeDataCompletedDelegate, userState);
        }
        
        public ModuleStatus GetModuleStatus(string ModuleName) {
            return base.Channel.GetModuleStatus(ModuleName);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetModuleStatus(string ModuleName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetModuleStatus(ModuleName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ModuleStatus EndGetModuleStatus(System.IAsyncResult result) {
            return base.Channel.EndGetModuleStatus(result);
        }
        
        private System.IAsyncResult OnBeginGetModuleStatus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string ModuleName = ((string)(inValues[0]));
            return this.BeginGetModuleStatus(ModuleName, callback, asyncState);
        }
        
        private object[] OnEndGetModuleStatus(System.IAsyncResult result) {
            ModuleStatus retVal = this.EndGetModuleStatus(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetModuleStatusCompleted(object state) {
            if ((this.GetModuleStatusCompleted != null)) {
                System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetModuleStatusCompleted(this, new GetModuleStatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetModuleStatusAsync(string ModuleName) {
            this.GetModuleStatusAsync(ModuleName, null);
        }
        
        public void GetModuleStatusAsync(string ModuleName, object userState) {
            if ((this.onBeginGetModuleStatusDelegate == null)) {
                this.onBeginGetModuleStatusDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate(this.OnBeginGetModuleStatus);
            }
            if ((this.onEndGetModuleStatusDelegate == null)) {
                this.onEndGetModuleStatusDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate(this.OnEndGetModuleStatus);
            }
            if ((this.onGetModuleStatusCompletedDelegate == null)) {
                this.onGetModuleStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetModuleStatusCompleted);
            }
            base.InvokeAsync(this.onBeginGetModuleStatusDelegate, new object[] {
                        ModuleName}, this.onEndGetModuleStatusDelegate, this.onGetModuleStatusCompletedDelegate, userState);
        }
        
        public RequestResult CompleteInfoMailSending() {
            return base.Channel.CompleteInfoMailSending();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCompleteInfoMailSending(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCompleteInfoMailSending(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public RequestResult EndCompleteInfoMailSending(System.IAsyncResult result) {
            return base.Channel.EndCompleteInfoMailSending(result);
        }
        
        private System.IAsyncResult OnBeginCompleteInfoMailSending(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginCompleteInfoMailSending(callback, asyncState);
        }
        
        private object[] OnEndCompleteInfoMailSending(System.IAsyncResult result) {
            RequestResult retVal = this.EndCompleteInfoMailSending(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCompleteInfoMailSendingCompleted(object state) {
            if ((this.CompleteInfoMailSendingCompleted != null)) {
                System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.CompleteInfoMailSendingCompleted(this, new CompleteInfoMailSendingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CompleteInfoMailSendingAsync() {
            this.CompleteInfoMailSendingAsync(null);
        }
        
        public void CompleteInfoMailSendingAsync(object userState) {
            if ((this.onBeginCompleteInfoMailSendingDelegate == null)) {
                this.onBeginCompleteInfoMailSendingDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate(this.OnBeginCompleteInfoMailSending);
            }
            if ((this.onEndCompleteInfoMailSendingDelegate == null)) {
                this.onEndCompleteInfoMailSendingDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate(this.OnEndCompleteInfoMailSending);
            }
            if ((this.onCompleteInfoMailSendingCompletedDelegate == null)) {
                this.onCompleteInfoMailSendingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCompleteInfoMailSendingCompleted);
            }
            base.InvokeAsync(this.onBeginCompleteInfoMailSendingDelegate, null, this.onEndCompleteInfoMailSendingDelegate, this.onCompleteInfoMailSendingCompletedDelegate, userState);
        }
        
        public string ImportDataAsynchronously(string DataFile, System.Xml.XmlNode Config, string ExchangerID, string ISObjectType, string ActionName) {
            return base.Channel.ImportDataAsynchronously(DataFile, Config, ExchangerID, ISObjectType, ActionName);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginImportDataAsynchronously(string DataFile, System.Xml.XmlNode Config, string ExchangerID, string ISObjectType, string ActionName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginImportDataAsynchronously(DataFile, Config, ExchangerID, ISObjectType, ActionName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndImportDataAsynchronously(System.IAsyncResult result) {
            return base.Channel.EndImportDataAsynchronously(result);
        }
        
        private System.IAsyncResult OnBeginImportDataAsynchronously(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string DataFile = ((string)(inValues[0]));
            System.Xml.XmlNode Config = ((System.Xml.XmlNode)(inValues[1]));
            string ExchangerID = ((string)(inValues[2]));
            string ISObjectType = ((string)(inValues[3]));
            string ActionName = ((string)(inValues[4]));
            return this.BeginImportDataAsynchronously(DataFile, Config, ExchangerID, ISObjectType, ActionName, callback, asyncState);
        }
        
        private object[] OnEndImportDataAsynchronously(System.IAsyncResult result) {
            string retVal = this.EndImportDataAsynchronously(result);
            return new object[] {
                    retVal};
        }
        
        private void OnImportDataAsynchronouslyCompleted(object state) {
            if ((this.ImportDataAsynchronouslyCompleted != null)) {
                System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ImportDataAsynchronouslyCompleted(this, new ImportDataAsynchronouslyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ImportDataAsynchronouslyAsync(string DataFile, System.Xml.XmlNode Config, string ExchangerID, string ISObjectType, string ActionName) {
            this.ImportDataAsynchronouslyAsync(DataFile, Config, ExchangerID, ISObjectType, ActionName, null);
        }
        
        public void ImportDataAsynchronouslyAsync(string DataFile, System.Xml.XmlNode Config, string ExchangerID, string ISObjectType, string ActionName, object userState) {
            if ((this.onBeginImportDataAsynchronouslyDelegate == null)) {
                this.onBeginImportDataAsynchronouslyDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate(this.OnBeginImportDataAsynchronously);
            }
            if ((this.onEndImportDataAsynchronouslyDelegate == null)) {
                this.onEndImportDataAsynchronouslyDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate(this.OnEndImportDataAsynchronously);
            }
            if ((this.onImportDataAsynchronouslyCompletedDelegate == null)) {
                this.onImportDataAsynchronouslyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnImportDataAsynchronouslyCompleted);
            }
            base.InvokeAsync(this.onBeginImportDataAsynchronouslyDelegate, new object[] {
                        DataFile,
                        Config,
                        ExchangerID,
                        ISObjectType,
                        ActionName}, this.onEndImportDataAsynchronouslyDelegate, this.onImportDataAsynchronouslyCompletedDelegate, userState);
        }
        
        public AsyncActionState GetAsyncActionState(string AsyncActionID, int MaxWaitTimeForAction) {
            return base.Channel.GetAsyncActionState(AsyncActionID, MaxWaitTimeForAction);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetAsyncActionState(string AsyncActionID, int MaxWaitTimeForAction, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAsyncActionState(AsyncActionID, MaxWaitTimeForAction, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public AsyncActionState EndGetAsyncActionState(System.IAsyncResult result) {
            return base.Channel.EndGetAsyncActionState(result);
        }
        
        private System.IAsyncResult OnBeginGetAsyncActionState(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string AsyncActionID = ((string)(inValues[0]));
            int MaxWaitTimeForAction = ((int)(inValues[1]));
            return this.BeginGetAsyncActionState(AsyncActionID, MaxWaitTimeForAction, callback, asyncState);
        }
        
        private object[] OnEndGetAsyncActionState(System.IAsyncResult result) {
            AsyncActionState retVal = this.EndGetAsyncActionState(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAsyncActionStateCompleted(object state) {
            if ((this.GetAsyncActionStateCompleted != null)) {
                System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAsyncActionStateCompleted(this, new GetAsyncActionStateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAsyncActionStateAsync(string AsyncActionID, int MaxWaitTimeForAction) {
            this.GetAsyncActionStateAsync(AsyncActionID, MaxWaitTimeForAction, null);
        }
        
        public void GetAsyncActionStateAsync(string AsyncActionID, int MaxWaitTimeForAction, object userState) {
            if ((this.onBeginGetAsyncActionStateDelegate == null)) {
                this.onBeginGetAsyncActionStateDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate(this.OnBeginGetAsyncActionState);
            }
            if ((this.onEndGetAsyncActionStateDelegate == null)) {
                this.onEndGetAsyncActionStateDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate(this.OnEndGetAsyncActionState);
            }
            if ((this.onGetAsyncActionStateCompletedDelegate == null)) {
                this.onGetAsyncActionStateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAsyncActionStateCompleted);
            }
            base.InvokeAsync(this.onBeginGetAsyncActionStateDelegate, new object[] {
                        AsyncActionID,
                        MaxWaitTimeForAction}, this.onEndGetAsyncActionStateDelegate, this.onGetAsyncActionStateCompletedDelegate, userState);
        }
        
        public ExchangeStatus GetExchangeStatus() {
            return base.Channel.GetExchangeStatus();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetExchangeStatus(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetExchangeStatus(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ExchangeStatus EndGetExchangeStatus(System.IAsyncResult result) {
            return base.Channel.EndGetExchangeStatus(result);
        }
        
        private System.IAsyncResult OnBeginGetExchangeStatus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGetExchangeStatus(callback, asyncState);
        }
        
        private object[] OnEndGetExchangeStatus(System.IAsyncResult result) {
            ExchangeStatus retVal = this.EndGetExchangeStatus(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetExchangeStatusCompleted(object state) {
            if ((this.GetExchangeStatusCompleted != null)) {
                System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetExchangeStatusCompleted(this, new GetExchangeStatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetExchangeStatusAsync() {
            this.GetExchangeStatusAsync(null);
        }
        
        public void GetExchangeStatusAsync(object userState) {
            if ((this.onBeginGetExchangeStatusDelegate == null)) {
                this.onBeginGetExchangeStatusDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate(this.OnBeginGetExchangeStatus);
            }
            if ((this.onEndGetExchangeStatusDelegate == null)) {
                this.onEndGetExchangeStatusDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate(this.OnEndGetExchangeStatus);
            }
            if ((this.onGetExchangeStatusCompletedDelegate == null)) {
                this.onGetExchangeStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetExchangeStatusCompleted);
            }
            base.InvokeAsync(this.onBeginGetExchangeStatusDelegate, null, this.onEndGetExchangeStatusDelegate, this.onGetExchangeStatusCompletedDelegate, userState);
        }
        
        public AppVersion GetAppVersion() {
            return base.Channel.GetAppVersion();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetAppVersion(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAppVersion(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public AppVersion EndGetAppVersion(System.IAsyncResult result) {
            return base.Channel.EndGetAppVersion(result);
        }
        
        private System.IAsyncResult OnBeginGetAppVersion(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGetAppVersion(callback, asyncState);
        }
        
        private object[] OnEndGetAppVersion(System.IAsyncResult result) {
            AppVersion retVal = this.EndGetAppVersion(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAppVersionCompleted(object state) {
            if ((this.GetAppVersionCompleted != null)) {
                System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAppVersionCompleted(this, new GetAppVersionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAppVersionAsync() {
            this.GetAppVersionAsync(null);
        }
        
        public void GetAppVersionAsync(object userState) {
            if ((this.onBeginGetAppVersionDelegate == null)) {
                this.onBeginGetAppVersionDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate(this.OnBeginGetAppVersion);
            }
            if ((this.onEndGetAppVersionDelegate == null)) {
                this.onEndGetAppVersionDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate(this.OnEndGetAppVersion);
            }
            if ((this.onGetAppVersionCompletedDelegate == null)) {
                this.onGetAppVersionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAppVersionCompleted);
            }
            base.InvokeAsync(this.onBeginGetAppVersionDelegate, null, this.onEndGetAppVersionDelegate, this.onGetAppVersionCompletedDelegate, userState);
        }
        
        public AutoGroupingStatus GetAutoGroupingStatus() {
            return base.Channel.GetAutoGroupingStatus();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetAutoGroupingStatus(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAutoGroupingStatus(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public AutoGroupingStatus EndGetAutoGroupingStatus(System.IAsyncResult result) {
            return base.Channel.EndGetAutoGroupingStatus(result);
        }
        
        private System.IAsyncResult OnBeginGetAutoGroupingStatus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGetAutoGroupingStatus(callback, asyncState);
        }
        
        private object[] OnEndGetAutoGroupingStatus(System.IAsyncResult result) {
            AutoGroupingStatus retVal = this.EndGetAutoGroupingStatus(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAutoGroupingStatusCompleted(object state) {
            if ((this.GetAutoGroupingStatusCompleted != null)) {
                System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAutoGroupingStatusCompleted(this, new GetAutoGroupingStatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAutoGroupingStatusAsync() {
            this.GetAutoGroupingStatusAsync(null);
        }
        
        public void GetAutoGroupingStatusAsync(object userState) {
            if ((this.onBeginGetAutoGroupingStatusDelegate == null)) {
                this.onBeginGetAutoGroupingStatusDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate(this.OnBeginGetAutoGroupingStatus);
            }
            if ((this.onEndGetAutoGroupingStatusDelegate == null)) {
                this.onEndGetAutoGroupingStatusDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate(this.OnEndGetAutoGroupingStatus);
            }
            if ((this.onGetAutoGroupingStatusCompletedDelegate == null)) {
                this.onGetAutoGroupingStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAutoGroupingStatusCompleted);
            }
            base.InvokeAsync(this.onBeginGetAutoGroupingStatusDelegate, null, this.onEndGetAutoGroupingStatusDelegate, this.onGetAutoGroupingStatusCompletedDelegate, userState);
        }
        
        public AutoGroupingResult DoAutoGrouping() {
            return base.Channel.DoAutoGrouping();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDoAutoGrouping(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDoAutoGrouping(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public AutoGroupingResult EndDoAutoGrouping(System.IAsyncResult result) {
            return base.Channel.EndDoAutoGrouping(result);
        }
        
        private System.IAsyncResult OnBeginDoAutoGrouping(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginDoAutoGrouping(callback, asyncState);
        }
        
        private object[] OnEndDoAutoGrouping(System.IAsyncResult result) {
            AutoGroupingResult retVal = this.EndDoAutoGrouping(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDoAutoGroupingCompleted(object state) {
            if ((this.DoAutoGroupingCompleted != null)) {
                System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.DoAutoGroupingCompleted(this, new DoAutoGroupingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DoAutoGroupingAsync() {
            this.DoAutoGroupingAsync(null);
        }
        
        public void DoAutoGroupingAsync(object userState) {
            if ((this.onBeginDoAutoGroupingDelegate == null)) {
                this.onBeginDoAutoGroupingDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate(this.OnBeginDoAutoGrouping);
            }
            if ((this.onEndDoAutoGroupingDelegate == null)) {
                this.onEndDoAutoGroupingDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate(this.OnEndDoAutoGrouping);
            }
            if ((this.onDoAutoGroupingCompletedDelegate == null)) {
                this.onDoAutoGroupingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDoAutoGroupingCompleted);
            }
            base.InvokeAsync(this.onBeginDoAutoGroupingDelegate, null, this.onEndDoAutoGroupingDelegate, this.onDoAutoGroupingCompletedDelegate, userState);
        }
        
        public CheckProductGroupingResult CheckProductAutoGrouping(string catalogueNumber) {
            return base.Channel.CheckProductAutoGrouping(catalogueNumber);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCheckProductAutoGrouping(string catalogueNumber, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCheckProductAutoGrouping(catalogueNumber, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CheckProductGroupingResult EndCheckProductAutoGrouping(System.IAsyncResult result) {
            return base.Channel.EndCheckProductAutoGrouping(result);
        }
        
        private System.IAsyncResult OnBeginCheckProductAutoGrouping(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string catalogueNumber = ((string)(inValues[0]));
            return this.BeginCheckProductAutoGrouping(catalogueNumber, callback, asyncState);
        }
        
        private object[] OnEndCheckProductAutoGrouping(System.IAsyncResult result) {
            CheckProductGroupingResult retVal = this.EndCheckProductAutoGrouping(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCheckProductAutoGroupingCompleted(object state) {
            if ((this.CheckProductAutoGroupingCompleted != null)) {
                System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.CheckProductAutoGroupingCompleted(this, new CheckProductAutoGroupingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CheckProductAutoGroupingAsync(string catalogueNumber) {
            this.CheckProductAutoGroupingAsync(catalogueNumber, null);
        }
        
        public void CheckProductAutoGroupingAsync(string catalogueNumber, object userState) {
            if ((this.onBeginCheckProductAutoGroupingDelegate == null)) {
                this.onBeginCheckProductAutoGroupingDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate(this.OnBeginCheckProductAutoGrouping);
            }
            if ((this.onEndCheckProductAutoGroupingDelegate == null)) {
                this.onEndCheckProductAutoGroupingDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate(this.OnEndCheckProductAutoGrouping);
            }
            if ((this.onCheckProductAutoGroupingCompletedDelegate == null)) {
                this.onCheckProductAutoGroupingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCheckProductAutoGroupingCompleted);
            }
            base.InvokeAsync(this.onBeginCheckProductAutoGroupingDelegate, new object[] {
                        catalogueNumber}, this.onEndCheckProductAutoGroupingDelegate, this.onCheckProductAutoGroupingCompletedDelegate, userState);
        }
        
        public LastDownloadRequest GetLastOrdersDownloadDate() {
            return base.Channel.GetLastOrdersDownloadDate();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetLastOrdersDownloadDate(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLastOrdersDownloadDate(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public LastDownloadRequest EndGetLastOrdersDownloadDate(System.IAsyncResult result) {
            return base.Channel.EndGetLastOrdersDownloadDate(result);
        }
        
        private System.IAsyncResult OnBeginGetLastOrdersDownloadDate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGetLastOrdersDownloadDate(callback, asyncState);
        }
        
        private object[] OnEndGetLastOrdersDownloadDate(System.IAsyncResult result) {
            LastDownloadRequest retVal = this.EndGetLastOrdersDownloadDate(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetLastOrdersDownloadDateCompleted(object state) {
            if ((this.GetLastOrdersDownloadDateCompleted != null)) {
                System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetLastOrdersDownloadDateCompleted(this, new GetLastOrdersDownloadDateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetLastOrdersDownloadDateAsync() {
            this.GetLastOrdersDownloadDateAsync(null);
        }
        
        public void GetLastOrdersDownloadDateAsync(object userState) {
            if ((this.onBeginGetLastOrdersDownloadDateDelegate == null)) {
                this.onBeginGetLastOrdersDownloadDateDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate(this.OnBeginGetLastOrdersDownloadDate);
            }
            if ((this.onEndGetLastOrdersDownloadDateDelegate == null)) {
                this.onEndGetLastOrdersDownloadDateDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate(this.OnEndGetLastOrdersDownloadDate);
            }
            if ((this.onGetLastOrdersDownloadDateCompletedDelegate == null)) {
                this.onGetLastOrdersDownloadDateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLastOrdersDownloadDateCompleted);
            }
            base.InvokeAsync(this.onBeginGetLastOrdersDownloadDateDelegate, null, this.onEndGetLastOrdersDownloadDateDelegate, this.onGetLastOrdersDownloadDateCompletedDelegate, userState);
        }
        
        public AppVersionInfo GetVersion() {
            return base.Channel.GetVersion();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetVersion(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetVersion(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public AppVersionInfo EndGetVersion(System.IAsyncResult result) {
            return base.Channel.EndGetVersion(result);
        }
        
        private System.IAsyncResult OnBeginGetVersion(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGetVersion(callback, asyncState);
        }
        
        private object[] OnEndGetVersion(System.IAsyncResult result) {
            AppVersionInfo retVal = this.EndGetVersion(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetVersionCompleted(object state) {
            if ((this.GetVersionCompleted != null)) {
                System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetVersionCompleted(this, new GetVersionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetVersionAsync() {
            this.GetVersionAsync(null);
        }
        
        public void GetVersionAsync(object userState) {
            if ((this.onBeginGetVersionDelegate == null)) {
                this.onBeginGetVersionDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate(this.OnBeginGetVersion);
            }
            if ((this.onEndGetVersionDelegate == null)) {
                this.onEndGetVersionDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate(this.OnEndGetVersion);
            }
            if ((this.onGetVersionCompletedDelegate == null)) {
                this.onGetVersionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetVersionCompleted);
            }
            base.InvokeAsync(this.onBeginGetVersionDelegate, null, this.onEndGetVersionDelegate, this.onGetVersionCompletedDelegate, userState);
        }
        
        public string HelloWorld() {
            return base.Channel.HelloWorld();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginHelloWorld(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginHelloWorld(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndHelloWorld(System.IAsyncResult result) {
            return base.Channel.EndHelloWorld(result);
        }
        
        private System.IAsyncResult OnBeginHelloWorld(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginHelloWorld(callback, asyncState);
        }
        
        private object[] OnEndHelloWorld(System.IAsyncResult result) {
            string retVal = this.EndHelloWorld(result);
            return new object[] {
                    retVal};
        }
        
        private void OnHelloWorldCompleted(object state) {
            if ((this.HelloWorldCompleted != null)) {
                System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.HelloWorldCompleted(this, new HelloWorldCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void HelloWorldAsync() {
            this.HelloWorldAsync(null);
        }
        
        public void HelloWorldAsync(object userState) {
            if ((this.onBeginHelloWorldDelegate == null)) {
                this.onBeginHelloWorldDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate(this.OnBeginHelloWorld);
            }
            if ((this.onEndHelloWorldDelegate == null)) {
                this.onEndHelloWorldDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate(this.OnEndHelloWorld);
            }
            if ((this.onHelloWorldCompletedDelegate == null)) {
                this.onHelloWorldCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnHelloWorldCompleted);
            }
            base.InvokeAsync(this.onBeginHelloWorldDelegate, null, this.onEndHelloWorldDelegate, this.onHelloWorldCompletedDelegate, userState);
        }
        
        public void SetLoggingPriority(LoggingPriority LoggingPriority) {
            base.Channel.SetLoggingPriority(LoggingPriority);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetLoggingPriority(LoggingPriority LoggingPriority, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetLoggingPriority(LoggingPriority, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndSetLoggingPriority(System.IAsyncResult result) {
            base.Channel.EndSetLoggingPriority(result);
        }
        
        private System.IAsyncResult OnBeginSetLoggingPriority(object[] inValues, System.AsyncCallback callback, object asyncState) {
            LoggingPriority LoggingPriority = ((LoggingPriority)(inValues[0]));
            return this.BeginSetLoggingPriority(LoggingPriority, callback, asyncState);
        }
        
        private object[] OnEndSetLoggingPriority(System.IAsyncResult result) {
            this.EndSetLoggingPriority(result);
            return null;
        }
        
        private void OnSetLoggingPriorityCompleted(object state) {
            if ((this.SetLoggingPriorityCompleted != null)) {
                System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.SetLoggingPriorityCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SetLoggingPriorityAsync(LoggingPriority LoggingPriority) {
            this.SetLoggingPriorityAsync(LoggingPriority, null);
        }
        
        public void SetLoggingPriorityAsync(LoggingPriority LoggingPriority, object userState) {
            if ((this.onBeginSetLoggingPriorityDelegate == null)) {
                this.onBeginSetLoggingPriorityDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate(this.OnBeginSetLoggingPriority);
            }
            if ((this.onEndSetLoggingPriorityDelegate == null)) {
                this.onEndSetLoggingPriorityDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate(this.OnEndSetLoggingPriority);
            }
            if ((this.onSetLoggingPriorityCompletedDelegate == null)) {
                this.onSetLoggingPriorityCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetLoggingPriorityCompleted);
            }
            base.InvokeAsync(this.onBeginSetLoggingPriorityDelegate, new object[] {
                        LoggingPriority}, this.onEndSetLoggingPriorityDelegate, this.onSetLoggingPriorityCompletedDelegate, userState);
        }
        
        public RequestResult FinishExchange(string ExchangerID, int State) {
            return base.Channel.FinishExchange(ExchangerID, State);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginFinishExchange(string ExchangerID, int State, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFinishExchange(ExchangerID, State, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public RequestResult EndFinishExchange(System.IAsyncResult result) {
            return base.Channel.EndFinishExchange(result);
        }
        
        private System.IAsyncResult OnBeginFinishExchange(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string ExchangerID = ((string)(inValues[0]));
            int State = ((int)(inValues[1]));
            return this.BeginFinishExchange(ExchangerID, State, callback, asyncState);
        }
        
        private object[] OnEndFinishExchange(System.IAsyncResult result) {
            RequestResult retVal = this.EndFinishExchange(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFinishExchangeCompleted(object state) {
            if ((this.FinishExchangeCompleted != null)) {
                System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.FinishExchangeCompleted(this, new FinishExchangeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FinishExchangeAsync(string ExchangerID, int State) {
            this.FinishExchangeAsync(ExchangerID, State, null);
        }
        
        public void FinishExchangeAsync(string ExchangerID, int State, object userState) {
            if ((this.onBeginFinishExchangeDelegate == null)) {
                this.onBeginFinishExchangeDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate(this.OnBeginFinishExchange);
            }
            if ((this.onEndFinishExchangeDelegate == null)) {
                this.onEndFinishExchangeDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate(this.OnEndFinishExchange);
            }
            if ((this.onFinishExchangeCompletedDelegate == null)) {
                this.onFinishExchangeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFinishExchangeCompleted);
            }
            base.InvokeAsync(this.onBeginFinishExchangeDelegate, new object[] {
                        ExchangerID,
                        State}, this.onEndFinishExchangeDelegate, this.onFinishExchangeCompletedDelegate, userState);
        }
        
        public RequestResult GenerateInLevels() {
            return base.Channel.GenerateInLevels();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGenerateInLevels(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGenerateInLevels(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public RequestResult EndGenerateInLevels(System.IAsyncResult result) {
            return base.Channel.EndGenerateInLevels(result);
        }
        
        private System.IAsyncResult OnBeginGenerateInLevels(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGenerateInLevels(callback, asyncState);
        }
        
        private object[] OnEndGenerateInLevels(System.IAsyncResult result) {
            RequestResult retVal = this.EndGenerateInLevels(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGenerateInLevelsCompleted(object state) {
            if ((this.GenerateInLevelsCompleted != null)) {
                System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GenerateInLevelsCompleted(this, new GenerateInLevelsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GenerateInLevelsAsync() {
            this.GenerateInLevelsAsync(null);
        }
        
        public void GenerateInLevelsAsync(object userState) {
            if ((this.onBeginGenerateInLevelsDelegate == null)) {
                this.onBeginGenerateInLevelsDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate(this.OnBeginGenerateInLevels);
            }
            if ((this.onEndGenerateInLevelsDelegate == null)) {
                this.onEndGenerateInLevelsDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate(this.OnEndGenerateInLevels);
            }
            if ((this.onGenerateInLevelsCompletedDelegate == null)) {
                this.onGenerateInLevelsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGenerateInLevelsCompleted);
            }
            base.InvokeAsync(this.onBeginGenerateInLevelsDelegate, null, this.onEndGenerateInLevelsDelegate, this.onGenerateInLevelsCompletedDelegate, userState);
        }
        
        public void GenerateInLevelsEx() {
            base.Channel.GenerateInLevelsEx();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGenerateInLevelsEx(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGenerateInLevelsEx(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndGenerateInLevelsEx(System.IAsyncResult result) {
            base.Channel.EndGenerateInLevelsEx(result);
        }
        
        private System.IAsyncResult OnBeginGenerateInLevelsEx(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGenerateInLevelsEx(callback, asyncState);
        }
        
        private object[] OnEndGenerateInLevelsEx(System.IAsyncResult result) {
            this.EndGenerateInLevelsEx(result);
            return null;
        }
        
        private void OnGenerateInLevelsExCompleted(object state) {
            if ((this.GenerateInLevelsExCompleted != null)) {
                System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GenerateInLevelsExCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GenerateInLevelsExAsync() {
            this.GenerateInLevelsExAsync(null);
        }
        
        public void GenerateInLevelsExAsync(object userState) {
            if ((this.onBeginGenerateInLevelsExDelegate == null)) {
                this.onBeginGenerateInLevelsExDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate(this.OnBeginGenerateInLevelsEx);
            }
            if ((this.onEndGenerateInLevelsExDelegate == null)) {
                this.onEndGenerateInLevelsExDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate(this.OnEndGenerateInLevelsEx);
            }
            if ((this.onGenerateInLevelsExCompletedDelegate == null)) {
                this.onGenerateInLevelsExCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGenerateInLevelsExCompleted);
            }
            base.InvokeAsync(this.onBeginGenerateInLevelsExDelegate, null, this.onEndGenerateInLevelsExDelegate, this.onGenerateInLevelsExCompletedDelegate, userState);
        }
        
        public RequestResult GenerateOrderingQByPrice() {
            return base.Channel.GenerateOrderingQByPrice();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGenerateOrderingQByPrice(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGenerateOrderingQByPrice(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public RequestResult EndGenerateOrderingQByPrice(System.IAsyncResult result) {
            return base.Channel.EndGenerateOrderingQByPrice(result);
        }
        
        private System.IAsyncResult OnBeginGenerateOrderingQByPrice(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGenerateOrderingQByPrice(callback, asyncState);
        }
        
        private object[] OnEndGenerateOrderingQByPrice(System.IAsyncResult result) {
            RequestResult retVal = this.EndGenerateOrderingQByPrice(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGenerateOrderingQByPriceCompleted(object state) {
            if ((this.GenerateOrderingQByPriceCompleted != null)) {
                System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GenerateOrderingQByPriceCompleted(this, new GenerateOrderingQByPriceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GenerateOrderingQByPriceAsync() {
            this.GenerateOrderingQByPriceAsync(null);
        }
        
        public void GenerateOrderingQByPriceAsync(object userState) {
            if ((this.onBeginGenerateOrderingQByPriceDelegate == null)) {
                this.onBeginGenerateOrderingQByPriceDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate(this.OnBeginGenerateOrderingQByPrice);
            }
            if ((this.onEndGenerateOrderingQByPriceDelegate == null)) {
                this.onEndGenerateOrderingQByPriceDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate(this.OnEndGenerateOrderingQByPrice);
            }
            if ((this.onGenerateOrderingQByPriceCompletedDelegate == null)) {
                this.onGenerateOrderingQByPriceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGenerateOrderingQByPriceCompleted);
            }
            base.InvokeAsync(this.onBeginGenerateOrderingQByPriceDelegate, null, this.onEndGenerateOrderingQByPriceDelegate, this.onGenerateOrderingQByPriceCompletedDelegate, userState);
        }
        
        public System.Xml.XmlNode GetImportState(string ExchangerID) {
            return base.Channel.GetImportState(ExchangerID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetImportState(string ExchangerID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetImportState(ExchangerID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Xml.XmlNode EndGetImportState(System.IAsyncResult result) {
            return base.Channel.EndGetImportState(result);
        }
        
        private System.IAsyncResult OnBeginGetImportState(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string ExchangerID = ((string)(inValues[0]));
            return this.BeginGetImportState(ExchangerID, callback, asyncState);
        }
        
        private object[] OnEndGetImportState(System.IAsyncResult result) {
            System.Xml.XmlNode retVal = this.EndGetImportState(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetImportStateCompleted(object state) {
            if ((this.GetImportStateCompleted != null)) {
                System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetImportStateCompleted(this, new GetImportStateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetImportStateAsync(string ExchangerID) {
            this.GetImportStateAsync(ExchangerID, null);
        }
        
        public void GetImportStateAsync(string ExchangerID, object userState) {
            if ((this.onBeginGetImportStateDelegate == null)) {
                this.onBeginGetImportStateDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate(this.OnBeginGetImportState);
            }
            if ((this.onEndGetImportStateDelegate == null)) {
                this.onEndGetImportStateDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate(this.OnEndGetImportState);
            }
            if ((this.onGetImportStateCompletedDelegate == null)) {
                this.onGetImportStateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetImportStateCompleted);
            }
            base.InvokeAsync(this.onBeginGetImportStateDelegate, new object[] {
                        ExchangerID}, this.onEndGetImportStateDelegate, this.onGetImportStateCompletedDelegate, userState);
        }
        
        public System.Xml.XmlNode GetExportState(string ExchangerID) {
            return base.Channel.GetExportState(ExchangerID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetExportState(string ExchangerID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetExportState(ExchangerID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Xml.XmlNode EndGetExportState(System.IAsyncResult result) {
            return base.Channel.EndGetExportState(result);
        }
        
        private System.IAsyncResult OnBeginGetExportState(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string ExchangerID = ((string)(inValues[0]));
            return this.BeginGetExportState(ExchangerID, callback, asyncState);
        }
        
        private object[] OnEndGetExportState(System.IAsyncResult result) {
            System.Xml.XmlNode retVal = this.EndGetExportState(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetExportStateCompleted(object state) {
            if ((this.GetExportStateCompleted != null)) {
                System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetExportStateCompleted(this, new GetExportStateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetExportStateAsync(string ExchangerID) {
            this.GetExportStateAsync(ExchangerID, null);
        }
        
        public void GetExportStateAsync(string ExchangerID, object userState) {
            if ((this.onBeginGetExportStateDelegate == null)) {
                this.onBeginGetExportStateDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate(this.OnBeginGetExportState);
            }
            if ((this.onEndGetExportStateDelegate == null)) {
                this.onEndGetExportStateDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate(this.OnEndGetExportState);
            }
            if ((this.onGetExportStateCompletedDelegate == null)) {
                this.onGetExportStateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetExportStateCompleted);
            }
            base.InvokeAsync(this.onBeginGetExportStateDelegate, new object[] {
                        ExchangerID}, this.onEndGetExportStateDelegate, this.onGetExportStateCompletedDelegate, userState);
        }
        
        public RequestResult ImportData(string DataFile, System.Xml.XmlNode Config, string ExchangerID, string ISObjectType, string ActionName) {
            return base.Channel.ImportData(DataFile, Config, ExchangerID, ISObjectType, ActionName);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginImportData(string DataFile, System.Xml.XmlNode Config, string ExchangerID, string ISObjectType, string ActionName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginImportData(DataFile, Config, ExchangerID, ISObjectType, ActionName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public RequestResult EndImportData(System.IAsyncResult result) {
            return base.Channel.EndImportData(result);
        }
        
        private System.IAsyncResult OnBeginImportData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string DataFile = ((string)(inValues[0]));
            System.Xml.XmlNode Config = ((System.Xml.XmlNode)(inValues[1]));
            string ExchangerID = ((string)(inValues[2]));
            string ISObjectType = ((string)(inValues[3]));
            string ActionName = ((string)(inValues[4]));
            return this.BeginImportData(DataFile, Config, ExchangerID, ISObjectType, ActionName, callback, asyncState);
        }
        
        private object[] OnEndImportData(System.IAsyncResult result) {
            RequestResult retVal = this.EndImportData(result);
            return new object[] {
                    retVal};
        }
        
        private void OnImportDataCompleted(object state) {
            if ((this.ImportDataCompleted != null)) {
                System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ImportDataCompleted(this, new ImportDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ImportDataAsync(string DataFile, System.Xml.XmlNode Config, string ExchangerID, string ISObjectType, string ActionName) {
            this.ImportDataAsync(DataFile, Config, ExchangerID, ISObjectType, ActionName, null);
        }
        
        public void ImportDataAsync(string DataFile, System.Xml.XmlNode Config, string ExchangerID, string ISObjectType, string ActionName, object userState) {
            if ((this.onBeginImportDataDelegate == null)) {
                this.onBeginImportDataDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate(this.OnBeginImportData);
            }
            if ((this.onEndImportDataDelegate == null)) {
                this.onEndImportDataDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate(this.OnEndImportData);
            }
            if ((this.onImportDataCompletedDelegate == null)) {
                this.onImportDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnImportDataCompleted);
            }
            base.InvokeAsync(this.onBeginImportDataDelegate, new object[] {
                        DataFile,
                        Config,
                        ExchangerID,
                        ISObjectType,
                        ActionName}, this.onEndImportDataDelegate, this.onImportDataCompletedDelegate, userState);
        }
        
        public RequestResult UnPackingDataEx(string ExchangeID, string source, string dest, string userid, string password, string NestID) {
            return base.Channel.UnPackingDataEx(ExchangeID, source, dest, userid, password, NestID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUnPackingDataEx(string ExchangeID, string source, string dest, string userid, string password, string NestID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUnPackingDataEx(ExchangeID, source, dest, userid, password, NestID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public RequestResult EndUnPackingDataEx(System.IAsyncResult result) {
            return base.Channel.EndUnPackingDataEx(result);
        }
        
        private System.IAsyncResult OnBeginUnPackingDataEx(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string ExchangeID = ((string)(inValues[0]));
            string source = ((string)(inValues[1]));
            string dest = ((string)(inValues[2]));
            string userid = ((string)(inValues[3]));
            string password = ((string)(inValues[4]));
            string NestID = ((string)(inValues[5]));
            return this.BeginUnPackingDataEx(ExchangeID, source, dest, userid, password, NestID, callback, asyncState);
        }
        
        private object[] OnEndUnPackingDataEx(System.IAsyncResult result) {
            RequestResult retVal = this.EndUnPackingDataEx(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUnPackingDataExCompleted(object state) {
            if ((this.UnPackingDataExCompleted != null)) {
                System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.UnPackingDataExCompleted(this, new UnPackingDataExCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UnPackingDataExAsync(string ExchangeID, string source, string dest, string userid, string password, string NestID) {
            this.UnPackingDataExAsync(ExchangeID, source, dest, userid, password, NestID, null);
        }
        
        public void UnPackingDataExAsync(string ExchangeID, string source, string dest, string userid, string password, string NestID, object userState) {
            if ((this.onBeginUnPackingDataExDelegate == null)) {
                this.onBeginUnPackingDataExDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate(this.OnBeginUnPackingDataEx);
            }
            if ((this.onEndUnPackingDataExDelegate == null)) {
                this.onEndUnPackingDataExDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate(this.OnEndUnPackingDataEx);
            }
            if ((this.onUnPackingDataExCompletedDelegate == null)) {
                this.onUnPackingDataExCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUnPackingDataExCompleted);
            }
            base.InvokeAsync(this.onBeginUnPackingDataExDelegate, new object[] {
                        ExchangeID,
                        source,
                        dest,
                        userid,
                        password,
                        NestID}, this.onEndUnPackingDataExDelegate, this.onUnPackingDataExCompletedDelegate, userState);
        }
        
        public RequestResult UnPackingData(string ExchangeID) {
            return base.Channel.UnPackingData(ExchangeID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUnPackingData(string ExchangeID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUnPackingData(ExchangeID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public RequestResult EndUnPackingData(System.IAsyncResult result) {
            return base.Channel.EndUnPackingData(result);
        }
        
        private System.IAsyncResult OnBeginUnPackingData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string ExchangeID = ((string)(inValues[0]));
            return this.BeginUnPackingData(ExchangeID, callback, asyncState);
        }
        
        private object[] OnEndUnPackingData(System.IAsyncResult result) {
            RequestResult retVal = this.EndUnPackingData(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUnPackingDataCompleted(object state) {
            if ((this.UnPackingDataCompleted != null)) {
                System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.UnPackingDataCompleted(this, new UnPackingDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UnPackingDataAsync(string ExchangeID) {
            this.UnPackingDataAsync(ExchangeID, null);
        }
        
        public void UnPackingDataAsync(string ExchangeID, object userState) {
            if ((this.onBeginUnPackingDataDelegate == null)) {
                this.onBeginUnPackingDataDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate(this.OnBeginUnPackingData);
            }
            if ((this.onEndUnPackingDataDelegate == null)) {
                this.onEndUnPackingDataDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate(this.OnEndUnPackingData);
            }
            if ((this.onUnPackingDataCompletedDelegate == null)) {
                this.onUnPackingDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUnPackingDataCompleted);
            }
            base.InvokeAsync(this.onBeginUnPackingDataDelegate, new object[] {
                        ExchangeID}, this.onEndUnPackingDataDelegate, this.onUnPackingDataCompletedDelegate, userState);
        }
        
        public RequestResult PackFolder(string ExchangeID, string directory) {
            return base.Channel.PackFolder(ExchangeID, directory);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPackFolder(string ExchangeID, string directory, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPackFolder(ExchangeID, directory, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public RequestResult EndPackFolder(System.IAsyncResult result) {
            return base.Channel.EndPackFolder(result);
        }
        
        private System.IAsyncResult OnBeginPackFolder(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string ExchangeID = ((string)(inValues[0]));
            string directory = ((string)(inValues[1]));
            return this.BeginPackFolder(ExchangeID, directory, callback, asyncState);
        }
        
        private object[] OnEndPackFolder(System.IAsyncResult result) {
            RequestResult retVal = this.EndPackFolder(result);
            return new object[] {
                    retVal};
        }
        
        private void OnPackFolderCompleted(object state) {
            if ((this.PackFolderCompleted != null)) {
                System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.PackFolderCompleted(this, new PackFolderCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void PackFolderAsync(string ExchangeID, string directory) {
            this.PackFolderAsync(ExchangeID, directory, null);
        }
        
        public void PackFolderAsync(string ExchangeID, string directory, object userState) {
            if ((this.onBeginPackFolderDelegate == null)) {
                this.onBeginPackFolderDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate(this.OnBeginPackFolder);
            }
            if ((this.onEndPackFolderDelegate == null)) {
                this.onEndPackFolderDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate(this.OnEndPackFolder);
            }
            if ((this.onPackFolderCompletedDelegate == null)) {
                this.onPackFolderCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPackFolderCompleted);
            }
            base.InvokeAsync(this.onBeginPackFolderDelegate, new object[] {
                        ExchangeID,
                        directory}, this.onEndPackFolderDelegate, this.onPackFolderCompletedDelegate, userState);
        }
        
        public RequestResult PackingData(string ExchangeID) {
            return base.Channel.PackingData(ExchangeID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPackingData(string ExchangeID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPackingData(ExchangeID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public RequestResult EndPackingData(System.IAsyncResult result) {
            return base.Channel.EndPackingData(result);
        }
        
        private System.IAsyncResult OnBeginPackingData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string ExchangeID = ((string)(inValues[0]));
            return this.BeginPackingData(ExchangeID, callback, asyncState);
        }
        
        private object[] OnEndPackingData(System.IAsyncResult result) {
            RequestResult retVal = this.EndPackingData(result);
            return new object[] {
                    retVal};
        }
        
        private void OnPackingDataCompleted(object state) {
            if ((this.PackingDataCompleted != null)) {
                System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.PackingDataCompleted(this, new PackingDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void PackingDataAsync(string ExchangeID) {
            this.PackingDataAsync(ExchangeID, null);
        }
        
        public void PackingDataAsync(string ExchangeID, object userState) {
            if ((this.onBeginPackingDataDelegate == null)) {
                this.onBeginPackingDataDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate(this.OnBeginPackingData);
            }
            if ((this.onEndPackingDataDelegate == null)) {
                this.onEndPackingDataDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate(this.OnEndPackingData);
            }
            if ((this.onPackingDataCompletedDelegate == null)) {
                this.onPackingDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPackingDataCompleted);
            }
            base.InvokeAsync(this.onBeginPackingDataDelegate, new object[] {
                        ExchangeID}, this.onEndPackingDataDelegate, this.onPackingDataCompletedDelegate, userState);
        }
        
        public RequestResult InitImport(string ExchangeID) {
            return base.Channel.InitImport(ExchangeID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginInitImport(string ExchangeID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginInitImport(ExchangeID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public RequestResult EndInitImport(System.IAsyncResult result) {
            return base.Channel.EndInitImport(result);
        }
        
        private System.IAsyncResult OnBeginInitImport(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string ExchangeID = ((string)(inValues[0]));
            return this.BeginInitImport(ExchangeID, callback, asyncState);
        }
        
        private object[] OnEndInitImport(System.IAsyncResult result) {
            RequestResult retVal = this.EndInitImport(result);
            return new object[] {
                    retVal};
        }
        
        private void OnInitImportCompleted(object state) {
            if ((this.InitImportCompleted != null)) {
                System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.InitImportCompleted(this, new InitImportCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void InitImportAsync(string ExchangeID) {
            this.InitImportAsync(ExchangeID, null);
        }
        
        public void InitImportAsync(string ExchangeID, object userState) {
            if ((this.onBeginInitImportDelegate == null)) {
                this.onBeginInitImportDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate(this.OnBeginInitImport);
            }
            if ((this.onEndInitImportDelegate == null)) {
                this.onEndInitImportDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate(this.OnEndInitImport);
            }
            if ((this.onInitImportCompletedDelegate == null)) {
                this.onInitImportCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnInitImportCompleted);
            }
            base.InvokeAsync(this.onBeginInitImportDelegate, new object[] {
                        ExchangeID}, this.onEndInitImportDelegate, this.onInitImportCompletedDelegate, userState);
        }
        
        public RequestResult GenerateBackgrounds() {
            return base.Channel.GenerateBackgrounds();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGenerateBackgrounds(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGenerateBackgrounds(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public RequestResult EndGenerateBackgrounds(System.IAsyncResult result) {
            return base.Channel.EndGenerateBackgrounds(result);
        }
        
        private System.IAsyncResult OnBeginGenerateBackgrounds(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGenerateBackgrounds(callback, asyncState);
        }
        
        private object[] OnEndGenerateBackgrounds(System.IAsyncResult result) {
            RequestResult retVal = this.EndGenerateBackgrounds(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGenerateBackgroundsCompleted(object state) {
            if ((this.GenerateBackgroundsCompleted != null)) {
                System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GenerateBackgroundsCompleted(this, new GenerateBackgroundsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GenerateBackgroundsAsync() {
            this.GenerateBackgroundsAsync(null);
        }
        
        public void GenerateBackgroundsAsync(object userState) {
            if ((this.onBeginGenerateBackgroundsDelegate == null)) {
                this.onBeginGenerateBackgroundsDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate(this.OnBeginGenerateBackgrounds);
            }
            if ((this.onEndGenerateBackgroundsDelegate == null)) {
                this.onEndGenerateBackgroundsDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate(this.OnEndGenerateBackgrounds);
            }
            if ((this.onGenerateBackgroundsCompletedDelegate == null)) {
                this.onGenerateBackgroundsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGenerateBackgroundsCompleted);
            }
            base.InvokeAsync(this.onBeginGenerateBackgroundsDelegate, null, this.onEndGenerateBackgroundsDelegate, this.onGenerateBackgroundsCompletedDelegate, userState);
        }
        
        public MinimizeRequestResult MinimizeCss(bool force) {
            return base.Channel.MinimizeCss(force);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginMinimizeCss(bool force, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginMinimizeCss(force, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public MinimizeRequestResult EndMinimizeCss(System.IAsyncResult result) {
            return base.Channel.EndMinimizeCss(result);
        }
        
        private System.IAsyncResult OnBeginMinimizeCss(object[] inValues, System.AsyncCallback callback, object asyncState) {
            bool force = ((bool)(inValues[0]));
            return this.BeginMinimizeCss(force, callback, asyncState);
        }
        
        private object[] OnEndMinimizeCss(System.IAsyncResult result) {
            MinimizeRequestResult retVal = this.EndMinimizeCss(result);
            return new object[] {
                    retVal};
        }
        
        private void OnMinimizeCssCompleted(object state) {
            if ((this.MinimizeCssCompleted != null)) {
                System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.MinimizeCssCompleted(this, new MinimizeCssCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void MinimizeCssAsync(bool force) {
            this.MinimizeCssAsync(force, null);
        }
        
        public void MinimizeCssAsync(bool force, object userState) {
            if ((this.onBeginMinimizeCssDelegate == null)) {
                this.onBeginMinimizeCssDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate(this.OnBeginMinimizeCss);
            }
            if ((this.onEndMinimizeCssDelegate == null)) {
                this.onEndMinimizeCssDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate(this.OnEndMinimizeCss);
            }
            if ((this.onMinimizeCssCompletedDelegate == null)) {
                this.onMinimizeCssCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnMinimizeCssCompleted);
            }
            base.InvokeAsync(this.onBeginMinimizeCssDelegate, new object[] {
                        force}, this.onEndMinimizeCssDelegate, this.onMinimizeCssCompletedDelegate, userState);
        }
        
        public RequestResult FinishExportFromServer(string ExchangeID, int State) {
            return base.Channel.FinishExportFromServer(ExchangeID, State);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginFinishExportFromServer(string ExchangeID, int State, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFinishExportFromServer(ExchangeID, State, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public RequestResult EndFinishExportFromServer(System.IAsyncResult result) {
            return base.Channel.EndFinishExportFromServer(result);
        }
        
        private System.IAsyncResult OnBeginFinishExportFromServer(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string ExchangeID = ((string)(inValues[0]));
            int State = ((int)(inValues[1]));
            return this.BeginFinishExportFromServer(ExchangeID, State, callback, asyncState);
        }
        
        private object[] OnEndFinishExportFromServer(System.IAsyncResult result) {
            RequestResult retVal = this.EndFinishExportFromServer(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFinishExportFromServerCompleted(object state) {
            if ((this.FinishExportFromServerCompleted != null)) {
                System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.FinishExportFromServerCompleted(this, new FinishExportFromServerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FinishExportFromServerAsync(string ExchangeID, int State) {
            this.FinishExportFromServerAsync(ExchangeID, State, null);
        }
        
        public void FinishExportFromServerAsync(string ExchangeID, int State, object userState) {
            if ((this.onBeginFinishExportFromServerDelegate == null)) {
                this.onBeginFinishExportFromServerDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate(this.OnBeginFinishExportFromServer);
            }
            if ((this.onEndFinishExportFromServerDelegate == null)) {
                this.onEndFinishExportFromServerDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate(this.OnEndFinishExportFromServer);
            }
            if ((this.onFinishExportFromServerCompletedDelegate == null)) {
                this.onFinishExportFromServerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFinishExportFromServerCompleted);
            }
            base.InvokeAsync(this.onBeginFinishExportFromServerDelegate, new object[] {
                        ExchangeID,
                        State}, this.onEndFinishExportFromServerDelegate, this.onFinishExportFromServerCompletedDelegate, userState);
        }
        
        public RequestResult SimpleLogin(string UserID, string Password, string NestID) {
            return base.Channel.SimpleLogin(UserID, Password, NestID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSimpleLogin(string UserID, string Password, string NestID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSimpleLogin(UserID, Password, NestID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public RequestResult EndSimpleLogin(System.IAsyncResult result) {
            return base.Channel.EndSimpleLogin(result);
        }
        
        private System.IAsyncResult OnBeginSimpleLogin(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string UserID = ((string)(inValues[0]));
            string Password = ((string)(inValues[1]));
            string NestID = ((string)(inValues[2]));
            return this.BeginSimpleLogin(UserID, Password, NestID, callback, asyncState);
        }
        
        private object[] OnEndSimpleLogin(System.IAsyncResult result) {
            RequestResult retVal = this.EndSimpleLogin(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSimpleLoginCompleted(object state) {
            if ((this.SimpleLoginCompleted != null)) {
                System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.SimpleLoginCompleted(this, new SimpleLoginCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SimpleLoginAsync(string UserID, string Password, string NestID) {
            this.SimpleLoginAsync(UserID, Password, NestID, null);
        }
        
        public void SimpleLoginAsync(string UserID, string Password, string NestID, object userState) {
            if ((this.onBeginSimpleLoginDelegate == null)) {
                this.onBeginSimpleLoginDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate(this.OnBeginSimpleLogin);
            }
            if ((this.onEndSimpleLoginDelegate == null)) {
                this.onEndSimpleLoginDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate(this.OnEndSimpleLogin);
            }
            if ((this.onSimpleLoginCompletedDelegate == null)) {
                this.onSimpleLoginCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSimpleLoginCompleted);
            }
            base.InvokeAsync(this.onBeginSimpleLoginDelegate, new object[] {
                        UserID,
                        Password,
                        NestID}, this.onEndSimpleLoginDelegate, this.onSimpleLoginCompletedDelegate, userState);
        }
        
        public RequestResult ClearCache() {
            return base.Channel.ClearCache();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginClearCache(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginClearCache(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public RequestResult EndClearCache(System.IAsyncResult result) {
            return base.Channel.EndClearCache(result);
        }
        
        private System.IAsyncResult OnBeginClearCache(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginClearCache(callback, asyncState);
        }
        
        private object[] OnEndClearCache(System.IAsyncResult result) {
            RequestResult retVal = this.EndClearCache(result);
            return new object[] {
                    retVal};
        }
        
        private void OnClearCacheCompleted(object state) {
            if ((this.ClearCacheCompleted != null)) {
                System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ClearCacheCompleted(this, new ClearCacheCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ClearCacheAsync() {
            this.ClearCacheAsync(null);
        }
        
        public void ClearCacheAsync(object userState) {
            if ((this.onBeginClearCacheDelegate == null)) {
                this.onBeginClearCacheDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate(this.OnBeginClearCache);
            }
            if ((this.onEndClearCacheDelegate == null)) {
                this.onEndClearCacheDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate(this.OnEndClearCache);
            }
            if ((this.onClearCacheCompletedDelegate == null)) {
                this.onClearCacheCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnClearCacheCompleted);
            }
            base.InvokeAsync(this.onBeginClearCacheDelegate, null, this.onEndClearCacheDelegate, this.onClearCacheCompletedDelegate, userState);
        }
        
        public RequestResult Login(string UserID, string Password, string NestID, int ExchangeMode, int ExchangeDirect, string ExchangeType, string ExchangeID, string ClientComputerName, string ClientUserName, string ManagerVersion) {
            return base.Channel.Login(UserID, Password, NestID, ExchangeMode, ExchangeDirect, ExchangeType, ExchangeID, ClientComputerName, ClientUserName, ManagerVersion);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginLogin(string UserID, string Password, string NestID, int ExchangeMode, int ExchangeDirect, string ExchangeType, string ExchangeID, string ClientComputerName, string ClientUserName, string ManagerVersion, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLogin(UserID, Password, NestID, ExchangeMode, ExchangeDirect, ExchangeType, ExchangeID, ClientComputerName, ClientUserName, ManagerVersion, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public RequestResult EndLogin(System.IAsyncResult result) {
            return base.Channel.EndLogin(result);
        }
        
        private System.IAsyncResult OnBeginLogin(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string UserID = ((string)(inValues[0]));
            string Password = ((string)(inValues[1]));
            string NestID = ((string)(inValues[2]));
            int ExchangeMode = ((int)(inValues[3]));
            int ExchangeDirect = ((int)(inValues[4]));
            string ExchangeType = ((string)(inValues[5]));
            string ExchangeID = ((string)(inValues[6]));
            string ClientComputerName = ((string)(inValues[7]));
            string ClientUserName = ((string)(inValues[8]));
            string ManagerVersion = ((string)(inValues[9]));
            return this.BeginLogin(UserID, Password, NestID, ExchangeMode, ExchangeDirect, ExchangeType, ExchangeID, ClientComputerName, ClientUserName, ManagerVersion, callback, asyncState);
        }
        
        private object[] OnEndLogin(System.IAsyncResult result) {
            RequestResult retVal = this.EndLogin(result);
            return new object[] {
                    retVal};
        }
        
        private void OnLoginCompleted(object state) {
            if ((this.LoginCompleted != null)) {
                System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.LoginCompleted(this, new LoginCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void LoginAsync(string UserID, string Password, string NestID, int ExchangeMode, int ExchangeDirect, string ExchangeType, string ExchangeID, string ClientComputerName, string ClientUserName, string ManagerVersion) {
            this.LoginAsync(UserID, Password, NestID, ExchangeMode, ExchangeDirect, ExchangeType, ExchangeID, ClientComputerName, ClientUserName, ManagerVersion, null);
        }
        
        public void LoginAsync(string UserID, string Password, string NestID, int ExchangeMode, int ExchangeDirect, string ExchangeType, string ExchangeID, string ClientComputerName, string ClientUserName, string ManagerVersion, object userState) {
            if ((this.onBeginLoginDelegate == null)) {
                this.onBeginLoginDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate(this.OnBeginLogin);
            }
            if ((this.onEndLoginDelegate == null)) {
                this.onEndLoginDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate(this.OnEndLogin);
            }
            if ((this.onLoginCompletedDelegate == null)) {
                this.onLoginCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoginCompleted);
            }
            base.InvokeAsync(this.onBeginLoginDelegate, new object[] {
                        UserID,
                        Password,
                        NestID,
                        ExchangeMode,
                        ExchangeDirect,
                        ExchangeType,
                        ExchangeID,
                        ClientComputerName,
                        ClientUserName,
                        ManagerVersion}, this.onEndLoginDelegate, this.onLoginCompletedDelegate, userState);
        }
        
        public LastDownloadRequest GetLastExport(string ExchangeType) {
            return base.Channel.GetLastExport(ExchangeType);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetLastExport(string ExchangeType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLastExport(ExchangeType, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public LastDownloadRequest EndGetLastExport(System.IAsyncResult result) {
            return base.Channel.EndGetLastExport(result);
        }
        
        private System.IAsyncResult OnBeginGetLastExport(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string ExchangeType = ((string)(inValues[0]));
            return this.BeginGetLastExport(ExchangeType, callback, asyncState);
        }
        
        private object[] OnEndGetLastExport(System.IAsyncResult result) {
            LastDownloadRequest retVal = this.EndGetLastExport(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetLastExportCompleted(object state) {
            if ((this.GetLastExportCompleted != null)) {
                System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetLastExportCompleted(this, new GetLastExportCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetLastExportAsync(string ExchangeType) {
            this.GetLastExportAsync(ExchangeType, null);
        }
        
        public void GetLastExportAsync(string ExchangeType, object userState) {
            if ((this.onBeginGetLastExportDelegate == null)) {
                this.onBeginGetLastExportDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate(this.OnBeginGetLastExport);
            }
            if ((this.onEndGetLastExportDelegate == null)) {
                this.onEndGetLastExportDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate(this.OnEndGetLastExport);
            }
            if ((this.onGetLastExportCompletedDelegate == null)) {
                this.onGetLastExportCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLastExportCompleted);
            }
            base.InvokeAsync(this.onBeginGetLastExportDelegate, new object[] {
                        ExchangeType}, this.onEndGetLastExportDelegate, this.onGetLastExportCompletedDelegate, userState);
        }
        
        public RequestResult ExportData(int Mode, System.Xml.XmlNode Config, string ExchangeID, System.DateTime DateFrom, string ISObjectType, bool WithPictures) {
            return base.Channel.ExportData(Mode, Config, ExchangeID, DateFrom, ISObjectType, WithPictures);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginExportData(int Mode, System.Xml.XmlNode Config, string ExchangeID, System.DateTime DateFrom, string ISObjectType, bool WithPictures, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginExportData(Mode, Config, ExchangeID, DateFrom, ISObjectType, WithPictures, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public RequestResult EndExportData(System.IAsyncResult result) {
            return base.Channel.EndExportData(result);
        }
        
        private System.IAsyncResult OnBeginExportData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int Mode = ((int)(inValues[0]));
            System.Xml.XmlNode Config = ((System.Xml.XmlNode)(inValues[1]));
            string ExchangeID = ((string)(inValues[2]));
            System.DateTime DateFrom = ((System.DateTime)(inValues[3]));
            string ISObjectType = ((string)(inValues[4]));
            bool WithPictures = ((bool)(inValues[5]));
            return this.BeginExportData(Mode, Config, ExchangeID, DateFrom, ISObjectType, WithPictures, callback, asyncState);
        }
        
        private object[] OnEndExportData(System.IAsyncResult result) {
            RequestResult retVal = this.EndExportData(result);
            return new object[] {
                    retVal};
        }
        
        private void OnExportDataCompleted(object state) {
            if ((this.ExportDataCompleted != null)) {
                System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ExportDataCompleted(this, new ExportDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ExportDataAsync(int Mode, System.Xml.XmlNode Config, string ExchangeID, System.DateTime DateFrom, string ISObjectType, bool WithPictures) {
            this.ExportDataAsync(Mode, Config, ExchangeID, DateFrom, ISObjectType, WithPictures, null);
        }
        
        public void ExportDataAsync(int Mode, System.Xml.XmlNode Config, string ExchangeID, System.DateTime DateFrom, string ISObjectType, bool WithPictures, object userState) {
            if ((this.onBeginExportDataDelegate == null)) {
                this.onBeginExportDataDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate(this.OnBeginExportData);
            }
            if ((this.onEndExportDataDelegate == null)) {
                this.onEndExportDataDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate(this.OnEndExportData);
            }
            if ((this.onExportDataCompletedDelegate == null)) {
                this.onExportDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnExportDataCompleted);
            }
            base.InvokeAsync(this.onBeginExportDataDelegate, new object[] {
                        Mode,
                        Config,
                        ExchangeID,
                        DateFrom,
                        ISObjectType,
                        WithPictures}, this.onEndExportDataDelegate, this.onExportDataCompletedDelegate, userState);
        }
        
        public RequestResult PackingAddingFiles(string ExchangerID) {
            return base.Channel.PackingAddingFiles(ExchangerID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPackingAddingFiles(string ExchangerID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPackingAddingFiles(ExchangerID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public RequestResult EndPackingAddingFiles(System.IAsyncResult result) {
            return base.Channel.EndPackingAddingFiles(result);
        }
        
        private System.IAsyncResult OnBeginPackingAddingFiles(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string ExchangerID = ((string)(inValues[0]));
            return this.BeginPackingAddingFiles(ExchangerID, callback, asyncState);
        }
        
        private object[] OnEndPackingAddingFiles(System.IAsyncResult result) {
            RequestResult retVal = this.EndPackingAddingFiles(result);
            return new object[] {
                    retVal};
        }
        
        private void OnPackingAddingFilesCompleted(object state) {
            if ((this.PackingAddingFilesCompleted != null)) {
                System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.PackingAddingFilesCompleted(this, new PackingAddingFilesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void PackingAddingFilesAsync(string ExchangerID) {
            this.PackingAddingFilesAsync(ExchangerID, null);
        }
        
        public void PackingAddingFilesAsync(string ExchangerID, object userState) {
            if ((this.onBeginPackingAddingFilesDelegate == null)) {
                this.onBeginPackingAddingFilesDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate(this.OnBeginPackingAddingFiles);
            }
            if ((this.onEndPackingAddingFilesDelegate == null)) {
                this.onEndPackingAddingFilesDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate(this.OnEndPackingAddingFiles);
            }
            if ((this.onPackingAddingFilesCompletedDelegate == null)) {
                this.onPackingAddingFilesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPackingAddingFilesCompleted);
            }
            base.InvokeAsync(this.onBeginPackingAddingFilesDelegate, new object[] {
                        ExchangerID}, this.onEndPackingAddingFilesDelegate, this.onPackingAddingFilesCompletedDelegate, userState);
        }
        
        public RequestResult TestWebService(string UserID, string Password, string NestID) {
            return base.Channel.TestWebService(UserID, Password, NestID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginTestWebService(string UserID, string Password, string NestID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginTestWebService(UserID, Password, NestID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public RequestResult EndTestWebService(System.IAsyncResult result) {
            return base.Channel.EndTestWebService(result);
        }
        
        private System.IAsyncResult OnBeginTestWebService(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string UserID = ((string)(inValues[0]));
            string Password = ((string)(inValues[1]));
            string NestID = ((string)(inValues[2]));
            return this.BeginTestWebService(UserID, Password, NestID, callback, asyncState);
        }
        
        private object[] OnEndTestWebService(System.IAsyncResult result) {
            RequestResult retVal = this.EndTestWebService(result);
            return new object[] {
                    retVal};
        }
        
        private void OnTestWebServiceCompleted(object state) {
            if ((this.TestWebServiceCompleted != null)) {
                System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.TestWebServiceCompleted(this, new TestWebServiceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void TestWebServiceAsync(string UserID, string Password, string NestID) {
            this.TestWebServiceAsync(UserID, Password, NestID, null);
        }
        
        public void TestWebServiceAsync(string UserID, string Password, string NestID, object userState) {
            if ((this.onBeginTestWebServiceDelegate == null)) {
                this.onBeginTestWebServiceDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate(this.OnBeginTestWebService);
            }
            if ((this.onEndTestWebServiceDelegate == null)) {
                this.onEndTestWebServiceDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate(this.OnEndTestWebService);
            }
            if ((this.onTestWebServiceCompletedDelegate == null)) {
                this.onTestWebServiceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnTestWebServiceCompleted);
            }
            base.InvokeAsync(this.onBeginTestWebServiceDelegate, new object[] {
                        UserID,
                        Password,
                        NestID}, this.onEndTestWebServiceDelegate, this.onTestWebServiceCompletedDelegate, userState);
        }
        
        public ImportStateResult GetImportStatus(string ExchangerID) {
            return base.Channel.GetImportStatus(ExchangerID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetImportStatus(string ExchangerID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetImportStatus(ExchangerID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ImportStateResult EndGetImportStatus(System.IAsyncResult result) {
            return base.Channel.EndGetImportStatus(result);
        }
        
        private System.IAsyncResult OnBeginGetImportStatus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string ExchangerID = ((string)(inValues[0]));
            return this.BeginGetImportStatus(ExchangerID, callback, asyncState);
        }
        
        private object[] OnEndGetImportStatus(System.IAsyncResult result) {
            ImportStateResult retVal = this.EndGetImportStatus(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetImportStatusCompleted(object state) {
            if ((this.GetImportStatusCompleted != null)) {
                System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetImportStatusCompleted(this, new GetImportStatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetImportStatusAsync(string ExchangerID) {
            this.GetImportStatusAsync(ExchangerID, null);
        }
        
        public void GetImportStatusAsync(string ExchangerID, object userState) {
            if ((this.onBeginGetImportStatusDelegate == null)) {
                this.onBeginGetImportStatusDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate(this.OnBeginGetImportStatus);
            }
            if ((this.onEndGetImportStatusDelegate == null)) {
                this.onEndGetImportStatusDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate(this.OnEndGetImportStatus);
            }
            if ((this.onGetImportStatusCompletedDelegate == null)) {
                this.onGetImportStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetImportStatusCompleted);
            }
            base.InvokeAsync(this.onBeginGetImportStatusDelegate, new object[] {
                        ExchangerID}, this.onEndGetImportStatusDelegate, this.onGetImportStatusCompletedDelegate, userState);
        }
        
        public RequestResult PrecompileTemplates() {
            return base.Channel.PrecompileTemplates();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPrecompileTemplates(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPrecompileTemplates(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public RequestResult EndPrecompileTemplates(System.IAsyncResult result) {
            return base.Channel.EndPrecompileTemplates(result);
        }
        
        private System.IAsyncResult OnBeginPrecompileTemplates(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginPrecompileTemplates(callback, asyncState);
        }
        
        private object[] OnEndPrecompileTemplates(System.IAsyncResult result) {
            RequestResult retVal = this.EndPrecompileTemplates(result);
            return new object[] {
                    retVal};
        }
        
        private void OnPrecompileTemplatesCompleted(object state) {
            if ((this.PrecompileTemplatesCompleted != null)) {
                System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.PrecompileTemplatesCompleted(this, new PrecompileTemplatesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void PrecompileTemplatesAsync() {
            this.PrecompileTemplatesAsync(null);
        }
        
        public void PrecompileTemplatesAsync(object userState) {
            if ((this.onBeginPrecompileTemplatesDelegate == null)) {
                this.onBeginPrecompileTemplatesDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate(this.OnBeginPrecompileTemplates);
            }
            if ((this.onEndPrecompileTemplatesDelegate == null)) {
                this.onEndPrecompileTemplatesDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate(this.OnEndPrecompileTemplates);
            }
            if ((this.onPrecompileTemplatesCompletedDelegate == null)) {
                this.onPrecompileTemplatesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPrecompileTemplatesCompleted);
            }
            base.InvokeAsync(this.onBeginPrecompileTemplatesDelegate, null, this.onEndPrecompileTemplatesDelegate, this.onPrecompileTemplatesCompletedDelegate, userState);
        }
        
        public RequestResult PrecompileTemplatesEx(bool force, string ExchangerID) {
            return base.Channel.PrecompileTemplatesEx(force, ExchangerID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPrecompileTemplatesEx(bool force, string ExchangerID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPrecompileTemplatesEx(force, ExchangerID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public RequestResult EndPrecompileTemplatesEx(System.IAsyncResult result) {
            return base.Channel.EndPrecompileTemplatesEx(result);
        }
        
        private System.IAsyncResult OnBeginPrecompileTemplatesEx(object[] inValues, System.AsyncCallback callback, object asyncState) {
            bool force = ((bool)(inValues[0]));
            string ExchangerID = ((string)(inValues[1]));
            return this.BeginPrecompileTemplatesEx(force, ExchangerID, callback, asyncState);
        }
        
        private object[] OnEndPrecompileTemplatesEx(System.IAsyncResult result) {
            RequestResult retVal = this.EndPrecompileTemplatesEx(result);
            return new object[] {
                    retVal};
        }
        
        private void OnPrecompileTemplatesExCompleted(object state) {
            if ((this.PrecompileTemplatesExCompleted != null)) {
                System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.PrecompileTemplatesExCompleted(this, new PrecompileTemplatesExCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void PrecompileTemplatesExAsync(bool force, string ExchangerID) {
            this.PrecompileTemplatesExAsync(force, ExchangerID, null);
        }
        
        public void PrecompileTemplatesExAsync(bool force, string ExchangerID, object userState) {
            if ((this.onBeginPrecompileTemplatesExDelegate == null)) {
                this.onBeginPrecompileTemplatesExDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate(this.OnBeginPrecompileTemplatesEx);
            }
            if ((this.onEndPrecompileTemplatesExDelegate == null)) {
                this.onEndPrecompileTemplatesExDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate(this.OnEndPrecompileTemplatesEx);
            }
            if ((this.onPrecompileTemplatesExCompletedDelegate == null)) {
                this.onPrecompileTemplatesExCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPrecompileTemplatesExCompleted);
            }
            base.InvokeAsync(this.onBeginPrecompileTemplatesExDelegate, new object[] {
                        force,
                        ExchangerID}, this.onEndPrecompileTemplatesExDelegate, this.onPrecompileTemplatesExCompletedDelegate, userState);
        }
        
        public RequestResult GenerateFriendlyUrl() {
            return base.Channel.GenerateFriendlyUrl();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGenerateFriendlyUrl(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGenerateFriendlyUrl(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public RequestResult EndGenerateFriendlyUrl(System.IAsyncResult result) {
            return base.Channel.EndGenerateFriendlyUrl(result);
        }
        
        private System.IAsyncResult OnBeginGenerateFriendlyUrl(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGenerateFriendlyUrl(callback, asyncState);
        }
        
        private object[] OnEndGenerateFriendlyUrl(System.IAsyncResult result) {
            RequestResult retVal = this.EndGenerateFriendlyUrl(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGenerateFriendlyUrlCompleted(object state) {
            if ((this.GenerateFriendlyUrlCompleted != null)) {
                System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GenerateFriendlyUrlCompleted(this, new GenerateFriendlyUrlCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GenerateFriendlyUrlAsync() {
            this.GenerateFriendlyUrlAsync(null);
        }
        
        public void GenerateFriendlyUrlAsync(object userState) {
            if ((this.onBeginGenerateFriendlyUrlDelegate == null)) {
                this.onBeginGenerateFriendlyUrlDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate(this.OnBeginGenerateFriendlyUrl);
            }
            if ((this.onEndGenerateFriendlyUrlDelegate == null)) {
                this.onEndGenerateFriendlyUrlDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate(this.OnEndGenerateFriendlyUrl);
            }
            if ((this.onGenerateFriendlyUrlCompletedDelegate == null)) {
                this.onGenerateFriendlyUrlCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGenerateFriendlyUrlCompleted);
            }
            base.InvokeAsync(this.onBeginGenerateFriendlyUrlDelegate, null, this.onEndGenerateFriendlyUrlDelegate, this.onGenerateFriendlyUrlCompletedDelegate, userState);
        }
        
        public RequestResult ForceGenerateFriendlyUrl() {
            return base.Channel.ForceGenerateFriendlyUrl();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginForceGenerateFriendlyUrl(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginForceGenerateFriendlyUrl(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public RequestResult EndForceGenerateFriendlyUrl(System.IAsyncResult result) {
            return base.Channel.EndForceGenerateFriendlyUrl(result);
        }
        
        private System.IAsyncResult OnBeginForceGenerateFriendlyUrl(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginForceGenerateFriendlyUrl(callback, asyncState);
        }
        
        private object[] OnEndForceGenerateFriendlyUrl(System.IAsyncResult result) {
            RequestResult retVal = this.EndForceGenerateFriendlyUrl(result);
            return new object[] {
                    retVal};
        }
        
        private void OnForceGenerateFriendlyUrlCompleted(object state) {
            if ((this.ForceGenerateFriendlyUrlCompleted != null)) {
                System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ForceGenerateFriendlyUrlCompleted(this, new ForceGenerateFriendlyUrlCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ForceGenerateFriendlyUrlAsync() {
            this.ForceGenerateFriendlyUrlAsync(null);
        }
        
        public void ForceGenerateFriendlyUrlAsync(object userState) {
            if ((this.onBeginForceGenerateFriendlyUrlDelegate == null)) {
                this.onBeginForceGenerateFriendlyUrlDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate(this.OnBeginForceGenerateFriendlyUrl);
            }
            if ((this.onEndForceGenerateFriendlyUrlDelegate == null)) {
                this.onEndForceGenerateFriendlyUrlDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate(this.OnEndForceGenerateFriendlyUrl);
            }
            if ((this.onForceGenerateFriendlyUrlCompletedDelegate == null)) {
                this.onForceGenerateFriendlyUrlCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnForceGenerateFriendlyUrlCompleted);
            }
            base.InvokeAsync(this.onBeginForceGenerateFriendlyUrlDelegate, null, this.onEndForceGenerateFriendlyUrlDelegate, this.onForceGenerateFriendlyUrlCompletedDelegate, userState);
        }
        
        public RequestResult SendMailAboutOrderStateChanges() {
            return base.Channel.SendMailAboutOrderStateChanges();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSendMailAboutOrderStateChanges(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSendMailAboutOrderStateChanges(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public RequestResult EndSendMailAboutOrderStateChanges(System.IAsyncResult result) {
            return base.Channel.EndSendMailAboutOrderStateChanges(result);
        }
        
        private System.IAsyncResult OnBeginSendMailAboutOrderStateChanges(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginSendMailAboutOrderStateChanges(callback, asyncState);
        }
        
        private object[] OnEndSendMailAboutOrderStateChanges(System.IAsyncResult result) {
            RequestResult retVal = this.EndSendMailAboutOrderStateChanges(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSendMailAboutOrderStateChangesCompleted(object state) {
            if ((this.SendMailAboutOrderStateChangesCompleted != null)) {
                System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.SendMailAboutOrderStateChangesCompleted(this, new SendMailAboutOrderStateChangesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SendMailAboutOrderStateChangesAsync() {
            this.SendMailAboutOrderStateChangesAsync(null);
        }
        
        public void SendMailAboutOrderStateChangesAsync(object userState) {
            if ((this.onBeginSendMailAboutOrderStateChangesDelegate == null)) {
                this.onBeginSendMailAboutOrderStateChangesDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate(this.OnBeginSendMailAboutOrderStateChanges);
            }
            if ((this.onEndSendMailAboutOrderStateChangesDelegate == null)) {
                this.onEndSendMailAboutOrderStateChangesDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate(this.OnEndSendMailAboutOrderStateChanges);
            }
            if ((this.onSendMailAboutOrderStateChangesCompletedDelegate == null)) {
                this.onSendMailAboutOrderStateChangesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSendMailAboutOrderStateChangesCompleted);
            }
            base.InvokeAsync(this.onBeginSendMailAboutOrderStateChangesDelegate, null, this.onEndSendMailAboutOrderStateChangesDelegate, this.onSendMailAboutOrderStateChangesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SendMailAboutOrderStateChangesExResponse ExchangeLoginSoap.SendMailAboutOrderStateChangesEx(SendMailAboutOrderStateChangesExRequest request) {
            return base.Channel.SendMailAboutOrderStateChangesEx(request);
        }
        
        public RequestResult SendMailAboutOrderStateChangesEx(System.Collections.DictionaryEntry[] ActionParams) {
            SendMailAboutOrderStateChangesExRequest inValue = new SendMailAboutOrderStateChangesExRequest();
            inValue.ActionParams = ActionParams;
            SendMailAboutOrderStateChangesExResponse retVal = ((ExchangeLoginSoap)(this)).SendMailAboutOrderStateChangesEx(inValue);
            return retVal.SendMailAboutOrderStateChangesExResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ExchangeLoginSoap.BeginSendMailAboutOrderStateChangesEx(SendMailAboutOrderStateChangesExRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSendMailAboutOrderStateChangesEx(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSendMailAboutOrderStateChangesEx(System.Collections.DictionaryEntry[] ActionParams, System.AsyncCallback callback, object asyncState) {
            SendMailAboutOrderStateChangesExRequest inValue = new SendMailAboutOrderStateChangesExRequest();
            inValue.ActionParams = ActionParams;
            return ((ExchangeLoginSoap)(this)).BeginSendMailAboutOrderStateChangesEx(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SendMailAboutOrderStateChangesExResponse ExchangeLoginSoap.EndSendMailAboutOrderStateChangesEx(System.IAsyncResult result) {
            return base.Channel.EndSendMailAboutOrderStateChangesEx(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public RequestResult EndSendMailAboutOrderStateChangesEx(System.IAsyncResult result) {
            SendMailAboutOrderStateChangesExResponse retVal = ((ExchangeLoginSoap)(this)).EndSendMailAboutOrderStateChangesEx(result);
            return retVal.SendMailAboutOrderStateChangesExResult;
        }
        
        private System.IAsyncResult OnBeginSendMailAboutOrderStateChangesEx(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.DictionaryEntry[] ActionParams = ((System.Collections.DictionaryEntry[])(inValues[0]));
            return this.BeginSendMailAboutOrderStateChangesEx(ActionParams, callback, asyncState);
        }
        
        private object[] OnEndSendMailAboutOrderStateChangesEx(System.IAsyncResult result) {
            RequestResult retVal = this.EndSendMailAboutOrderStateChangesEx(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSendMailAboutOrderStateChangesExCompleted(object state) {
            if ((this.SendMailAboutOrderStateChangesExCompleted != null)) {
                System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.SendMailAboutOrderStateChangesExCompleted(this, new SendMailAboutOrderStateChangesExCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SendMailAboutOrderStateChangesExAsync(System.Collections.DictionaryEntry[] ActionParams) {
            this.SendMailAboutOrderStateChangesExAsync(ActionParams, null);
        }
        
        public void SendMailAboutOrderStateChangesExAsync(System.Collections.DictionaryEntry[] ActionParams, object userState) {
            if ((this.onBeginSendMailAboutOrderStateChangesExDelegate == null)) {
                this.onBeginSendMailAboutOrderStateChangesExDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate(this.OnBeginSendMailAboutOrderStateChangesEx);
            }
            if ((this.onEndSendMailAboutOrderStateChangesExDelegate == null)) {
                this.onEndSendMailAboutOrderStateChangesExDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate(this.OnEndSendMailAboutOrderStateChangesEx);
            }
            if ((this.onSendMailAboutOrderStateChangesExCompletedDelegate == null)) {
                this.onSendMailAboutOrderStateChangesExCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSendMailAboutOrderStateChangesExCompleted);
            }
            base.InvokeAsync(this.onBeginSendMailAboutOrderStateChangesExDelegate, new object[] {
                        ActionParams}, this.onEndSendMailAboutOrderStateChangesExDelegate, this.onSendMailAboutOrderStateChangesExCompletedDelegate, userState);
        }
        
        public RequestResult ForceGenerateXmlForSearchEngines() {
            return base.Channel.ForceGenerateXmlForSearchEngines();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginForceGenerateXmlForSearchEngines(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginForceGenerateXmlForSearchEngines(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public RequestResult EndForceGenerateXmlForSearchEngines(System.IAsyncResult result) {
            return base.Channel.EndForceGenerateXmlForSearchEngines(result);
        }
        
        private System.IAsyncResult OnBeginForceGenerateXmlForSearchEngines(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginForceGenerateXmlForSearchEngines(callback, asyncState);
        }
        
        private object[] OnEndForceGenerateXmlForSearchEngines(System.IAsyncResult result) {
            RequestResult retVal = this.EndForceGenerateXmlForSearchEngines(result);
            return new object[] {
                    retVal};
        }
        
        private void OnForceGenerateXmlForSearchEnginesCompleted(object state) {
            if ((this.ForceGenerateXmlForSearchEnginesCompleted != null)) {
                System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ForceGenerateXmlForSearchEnginesCompleted(this, new ForceGenerateXmlForSearchEnginesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ForceGenerateXmlForSearchEnginesAsync() {
            this.ForceGenerateXmlForSearchEnginesAsync(null);
        }
        
        public void ForceGenerateXmlForSearchEnginesAsync(object userState) {
            if ((this.onBeginForceGenerateXmlForSearchEnginesDelegate == null)) {
                this.onBeginForceGenerateXmlForSearchEnginesDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate(this.OnBeginForceGenerateXmlForSearchEngines);
            }
            if ((this.onEndForceGenerateXmlForSearchEnginesDelegate == null)) {
                this.onEndForceGenerateXmlForSearchEnginesDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate(this.OnEndForceGenerateXmlForSearchEngines);
            }
            if ((this.onForceGenerateXmlForSearchEnginesCompletedDelegate == null)) {
                this.onForceGenerateXmlForSearchEnginesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnForceGenerateXmlForSearchEnginesCompleted);
            }
            base.InvokeAsync(this.onBeginForceGenerateXmlForSearchEnginesDelegate, null, this.onEndForceGenerateXmlForSearchEnginesDelegate, this.onForceGenerateXmlForSearchEnginesCompletedDelegate, userState);
        }
        
        public RequestResult ForceGenerateAvailabilityFeed() {
            return base.Channel.ForceGenerateAvailabilityFeed();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginForceGenerateAvailabilityFeed(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginForceGenerateAvailabilityFeed(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public RequestResult EndForceGenerateAvailabilityFeed(System.IAsyncResult result) {
            return base.Channel.EndForceGenerateAvailabilityFeed(result);
        }
        
        private System.IAsyncResult OnBeginForceGenerateAvailabilityFeed(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginForceGenerateAvailabilityFeed(callback, asyncState);
        }
        
        private object[] OnEndForceGenerateAvailabilityFeed(System.IAsyncResult result) {
            RequestResult retVal = this.EndForceGenerateAvailabilityFeed(result);
            return new object[] {
                    retVal};
        }
        
        private void OnForceGenerateAvailabilityFeedCompleted(object state) {
            if ((this.ForceGenerateAvailabilityFeedCompleted != null)) {
                System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ForceGenerateAvailabilityFeedCompleted(this, new ForceGenerateAvailabilityFeedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ForceGenerateAvailabilityFeedAsync() {
            this.ForceGenerateAvailabilityFeedAsync(null);
        }
        
        public void ForceGenerateAvailabilityFeedAsync(object userState) {
            if ((this.onBeginForceGenerateAvailabilityFeedDelegate == null)) {
                this.onBeginForceGenerateAvailabilityFeedDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate(this.OnBeginForceGenerateAvailabilityFeed);
            }
            if ((this.onEndForceGenerateAvailabilityFeedDelegate == null)) {
                this.onEndForceGenerateAvailabilityFeedDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate(this.OnEndForceGenerateAvailabilityFeed);
            }
            if ((this.onForceGenerateAvailabilityFeedCompletedDelegate == null)) {
                this.onForceGenerateAvailabilityFeedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnForceGenerateAvailabilityFeedCompleted);
            }
            base.InvokeAsync(this.onBeginForceGenerateAvailabilityFeedDelegate, null, this.onEndForceGenerateAvailabilityFeedDelegate, this.onForceGenerateAvailabilityFeedCompletedDelegate, userState);
        }
        
        public RequestResult ForceGenerateSqlViewDataFeed() {
            return base.Channel.ForceGenerateSqlViewDataFeed();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginForceGenerateSqlViewDataFeed(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginForceGenerateSqlViewDataFeed(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public RequestResult EndForceGenerateSqlViewDataFeed(System.IAsyncResult result) {
            return base.Channel.EndForceGenerateSqlViewDataFeed(result);
        }
        
        private System.IAsyncResult OnBeginForceGenerateSqlViewDataFeed(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginForceGenerateSqlViewDataFeed(callback, asyncState);
        }
        
        private object[] OnEndForceGenerateSqlViewDataFeed(System.IAsyncResult result) {
            RequestResult retVal = this.EndForceGenerateSqlViewDataFeed(result);
            return new object[] {
                    retVal};
        }
        
        private void OnForceGenerateSqlViewDataFeedCompleted(object state) {
            if ((this.ForceGenerateSqlViewDataFeedCompleted != null)) {
                System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ForceGenerateSqlViewDataFeedCompleted(this, new ForceGenerateSqlViewDataFeedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ForceGenerateSqlViewDataFeedAsync() {
            this.ForceGenerateSqlViewDataFeedAsync(null);
        }
        
        public void ForceGenerateSqlViewDataFeedAsync(object userState) {
            if ((this.onBeginForceGenerateSqlViewDataFeedDelegate == null)) {
                this.onBeginForceGenerateSqlViewDataFeedDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate(this.OnBeginForceGenerateSqlViewDataFeed);
            }
            if ((this.onEndForceGenerateSqlViewDataFeedDelegate == null)) {
                this.onEndForceGenerateSqlViewDataFeedDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate(this.OnEndForceGenerateSqlViewDataFeed);
            }
            if ((this.onForceGenerateSqlViewDataFeedCompletedDelegate == null)) {
                this.onForceGenerateSqlViewDataFeedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnForceGenerateSqlViewDataFeedCompleted);
            }
            base.InvokeAsync(this.onBeginForceGenerateSqlViewDataFeedDelegate, null, this.onEndForceGenerateSqlViewDataFeedDelegate, this.onForceGenerateSqlViewDataFeedCompletedDelegate, userState);
        }
        
        public RequestResult GenerateXmlForSearchEngines() {
            return base.Channel.GenerateXmlForSearchEngines();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGenerateXmlForSearchEngines(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGenerateXmlForSearchEngines(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public RequestResult EndGenerateXmlForSearchEngines(System.IAsyncResult result) {
            return base.Channel.EndGenerateXmlForSearchEngines(result);
        }
        
        private System.IAsyncResult OnBeginGenerateXmlForSearchEngines(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGenerateXmlForSearchEngines(callback, asyncState);
        }
        
        private object[] OnEndGenerateXmlForSearchEngines(System.IAsyncResult result) {
            RequestResult retVal = this.EndGenerateXmlForSearchEngines(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGenerateXmlForSearchEnginesCompleted(object state) {
            if ((this.GenerateXmlForSearchEnginesCompleted != null)) {
                System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GenerateXmlForSearchEnginesCompleted(this, new GenerateXmlForSearchEnginesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GenerateXmlForSearchEnginesAsync() {
            this.GenerateXmlForSearchEnginesAsync(null);
        }
        
        public void GenerateXmlForSearchEnginesAsync(object userState) {
            if ((this.onBeginGenerateXmlForSearchEnginesDelegate == null)) {
                this.onBeginGenerateXmlForSearchEnginesDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate(this.OnBeginGenerateXmlForSearchEngines);
            }
            if ((this.onEndGenerateXmlForSearchEnginesDelegate == null)) {
                this.onEndGenerateXmlForSearchEnginesDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate(this.OnEndGenerateXmlForSearchEngines);
            }
            if ((this.onGenerateXmlForSearchEnginesCompletedDelegate == null)) {
                this.onGenerateXmlForSearchEnginesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGenerateXmlForSearchEnginesCompleted);
            }
            base.InvokeAsync(this.onBeginGenerateXmlForSearchEnginesDelegate, null, this.onEndGenerateXmlForSearchEnginesDelegate, this.onGenerateXmlForSearchEnginesCompletedDelegate, userState);
        }
        
        public RequestResult SendPersonalizeInfoMailTest(string userid, string password) {
            return base.Channel.SendPersonalizeInfoMailTest(userid, password);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSendPersonalizeInfoMailTest(string userid, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSendPersonalizeInfoMailTest(userid, password, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public RequestResult EndSendPersonalizeInfoMailTest(System.IAsyncResult result) {
            return base.Channel.EndSendPersonalizeInfoMailTest(result);
        }
        
        private System.IAsyncResult OnBeginSendPersonalizeInfoMailTest(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userid = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return this.BeginSendPersonalizeInfoMailTest(userid, password, callback, asyncState);
        }
        
        private object[] OnEndSendPersonalizeInfoMailTest(System.IAsyncResult result) {
            RequestResult retVal = this.EndSendPersonalizeInfoMailTest(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSendPersonalizeInfoMailTestCompleted(object state) {
            if ((this.SendPersonalizeInfoMailTestCompleted != null)) {
                System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ExchangeLoginSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.SendPersonalizeInfoMailTestCompleted(this, new SendPersonalizeInfoMailTestCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SendPersonalizeInfoMailTestAsync(string userid, string password) {
            this.SendPersonalizeInfoMailTestAsync(userid, password, null);
        }
        
        public void SendPersonalizeInfoMailTestAsync(string userid, string password, object userState) {
            if ((this.onBeginSendPersonalizeInfoMailTestDelegate == null)) {
                this.onBeginSendPersonalizeInfoMailTestDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.BeginOperationDelegate(this.OnBeginSendPersonalizeInfoMailTest);
            }
            if ((this.onEndSendPersonalizeInfoMailTestDelegate == null)) {
                this.onEndSendPersonalizeInfoMailTestDelegate = new System.ServiceModel.ClientBase<ExchangeLoginSoap>.EndOperationDelegate(this.OnEndSendPersonalizeInfoMailTest);
            }
            if ((this.onSendPersonalizeInfoMailTestCompletedDelegate == null)) {
                this.onSendPersonalizeInfoMailTestCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSendPersonalizeInfoMailTestCompleted);
            }
            base.InvokeAsync(this.onBeginSendPersonalizeInfoMailTestDelegate, new object[] {
                        userid,
                        password}, this.onEndSendPersonalizeInfoMailTestDelegate, this.onSendPersonalizeInfoMailTestCompletedDelegate, userState);
        }
    }
}
