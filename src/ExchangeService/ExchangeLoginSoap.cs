namespace Quaretix.InShop.Designer.Modules.Orders.ExchangeService {
    using Quaretix.InShop.Designer.Modules.Orders;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ExchangeService.ExchangeLoginSoap")]
    public interface ExchangeLoginSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendPersonalizeInfoMail", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RequestResult SendPersonalizeInfoMail(string[] AccountGroups);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SendPersonalizeInfoMail", ReplyAction="*")]
        System.IAsyncResult BeginSendPersonalizeInfoMail(string[] AccountGroups, System.AsyncCallback callback, object asyncState);
        
        RequestResult EndSendPersonalizeInfoMail(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendInfoMail", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RequestResult SendInfoMail();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SendInfoMail", ReplyAction="*")]
        System.IAsyncResult BeginSendInfoMail(System.AsyncCallback callback, object asyncState);
        
        RequestResult EndSendInfoMail(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendInfoMailEx", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RequestResult SendInfoMailEx(string domain, bool wait);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SendInfoMailEx", ReplyAction="*")]
        System.IAsyncResult BeginSendInfoMailEx(string domain, bool wait, System.AsyncCallback callback, object asyncState);
        
        RequestResult EndSendInfoMailEx(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TestSendInfoMail", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RequestResult TestSendInfoMail(string recipients);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TestSendInfoMail", ReplyAction="*")]
        System.IAsyncResult BeginTestSendInfoMail(string recipients, System.AsyncCallback callback, object asyncState);
        
        RequestResult EndTestSendInfoMail(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpgradeData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RequestResult UpgradeData(string name, string password, string directory);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/UpgradeData", ReplyAction="*")]
        System.IAsyncResult BeginUpgradeData(string name, string password, string directory, System.AsyncCallback callback, object asyncState);
        
        RequestResult EndUpgradeData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetModuleStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ModuleStatus GetModuleStatus(string ModuleName);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetModuleStatus", ReplyAction="*")]
        System.IAsyncResult BeginGetModuleStatus(string ModuleName, System.AsyncCallback callback, object asyncState);
        
        ModuleStatus EndGetModuleStatus(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CompleteInfoMailSending", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RequestResult CompleteInfoMailSending();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CompleteInfoMailSending", ReplyAction="*")]
        System.IAsyncResult BeginCompleteInfoMailSending(System.AsyncCallback callback, object asyncState);
        
        RequestResult EndCompleteInfoMailSending(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ImportDataAsynchronously", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string ImportDataAsynchronously(string DataFile, System.Xml.XmlNode Config, string ExchangerID, string ISObjectType, string ActionName);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ImportDataAsynchronously", ReplyAction="*")]
        System.IAsyncResult BeginImportDataAsynchronously(string DataFile, System.Xml.XmlNode Config, string ExchangerID, string ISObjectType, string ActionName, System.AsyncCallback callback, object asyncState);
        
        string EndImportDataAsynchronously(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAsyncActionState", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AsyncActionState GetAsyncActionState(string AsyncActionID, int MaxWaitTimeForAction);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetAsyncActionState", ReplyAction="*")]
        System.IAsyncResult BeginGetAsyncActionState(string AsyncActionID, int MaxWaitTimeForAction, System.AsyncCallback callback, object asyncState);
        
        AsyncActionState EndGetAsyncActionState(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetExchangeStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ExchangeStatus GetExchangeStatus();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetExchangeStatus", ReplyAction="*")]
        System.IAsyncResult BeginGetExchangeStatus(System.AsyncCallback callback, object asyncState);
        
        ExchangeStatus EndGetExchangeStatus(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAppVersion", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AppVersion GetAppVersion();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetAppVersion", ReplyAction="*")]
        System.IAsyncResult BeginGetAppVersion(System.AsyncCallback callback, object asyncState);
        
        AppVersion EndGetAppVersion(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAutoGroupingStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AutoGroupingStatus GetAutoGroupingStatus();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetAutoGroupingStatus", ReplyAction="*")]
        System.IAsyncResult BeginGetAutoGroupingStatus(System.AsyncCallback callback, object asyncState);
        
        AutoGroupingStatus EndGetAutoGroupingStatus(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DoAutoGrouping", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AutoGroupingResult DoAutoGrouping();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DoAutoGrouping", ReplyAction="*")]
        System.IAsyncResult BeginDoAutoGrouping(System.AsyncCallback callback, object asyncState);
        
        AutoGroupingResult EndDoAutoGrouping(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckProductAutoGrouping", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CheckProductGroupingResult CheckProductAutoGrouping(string catalogueNumber);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CheckProductAutoGrouping", ReplyAction="*")]
        System.IAsyncResult BeginCheckProductAutoGrouping(string catalogueNumber, System.AsyncCallback callback, object asyncState);
        
        CheckProductGroupingResult EndCheckProductAutoGrouping(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetLastOrdersDownloadDate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LastDownloadRequest GetLastOrdersDownloadDate();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetLastOrdersDownloadDate", ReplyAction="*")]
        System.IAsyncResult BeginGetLastOrdersDownloadDate(System.AsyncCallback callback, object asyncState);
        
        LastDownloadRequest EndGetLastOrdersDownloadDate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetVersion", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AppVersionInfo GetVersion();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetVersion", ReplyAction="*")]
        System.IAsyncResult BeginGetVersion(System.AsyncCallback callback, object asyncState);
        
        AppVersionInfo EndGetVersion(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/HelloWorld", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string HelloWorld();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/HelloWorld", ReplyAction="*")]
        System.IAsyncResult BeginHelloWorld(System.AsyncCallback callback, object asyncState);
        
        string EndHelloWorld(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SetLoggingPriority", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void SetLoggingPriority(LoggingPriority LoggingPriority);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SetLoggingPriority", ReplyAction="*")]
        System.IAsyncResult BeginSetLoggingPriority(LoggingPriority LoggingPriority, System.AsyncCallback callback, object asyncState);
        
        void EndSetLoggingPriority(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/FinishExchange", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RequestResult FinishExchange(string ExchangerID, int State);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinishExchange", ReplyAction="*")]
        System.IAsyncResult BeginFinishExchange(string ExchangerID, int State, System.AsyncCallback callback, object asyncState);
        
        RequestResult EndFinishExchange(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GenerateInLevels", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RequestResult GenerateInLevels();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GenerateInLevels", ReplyAction="*")]
        System.IAsyncResult BeginGenerateInLevels(System.AsyncCallback callback, object asyncState);
        
        RequestResult EndGenerateInLevels(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GenerateInLevelsEx", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void GenerateInLevelsEx();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GenerateInLevelsEx", ReplyAction="*")]
        System.IAsyncResult BeginGenerateInLevelsEx(System.AsyncCallback callback, object asyncState);
        
        void EndGenerateInLevelsEx(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GenerateOrderingQByPrice", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RequestResult GenerateOrderingQByPrice();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GenerateOrderingQByPrice", ReplyAction="*")]
        System.IAsyncResult BeginGenerateOrderingQByPrice(System.AsyncCallback callback, object asyncState);
        
        RequestResult EndGenerateOrderingQByPrice(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetImportState", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Xml.XmlNode GetImportState(string ExchangerID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetImportState", ReplyAction="*")]
        System.IAsyncResult BeginGetImportState(string ExchangerID, System.AsyncCallback callback, object asyncState);
        
        System.Xml.XmlNode EndGetImportState(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetExportState", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Xml.XmlNode GetExportState(string ExchangerID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetExportState", ReplyAction="*")]
        System.IAsyncResult BeginGetExportState(string ExchangerID, System.AsyncCallback callback, object asyncState);
        
        System.Xml.XmlNode EndGetExportState(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ImportData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RequestResult ImportData(string DataFile, System.Xml.XmlNode Config, string ExchangerID, string ISObjectType, string ActionName);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ImportData", ReplyAction="*")]
        System.IAsyncResult BeginImportData(string DataFile, System.Xml.XmlNode Config, string ExchangerID, string ISObjectType, string ActionName, System.AsyncCallback callback, object asyncState);
        
        RequestResult EndImportData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UnPackingDataEx", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RequestResult UnPackingDataEx(string ExchangeID, string source, string dest, string userid, string password, string NestID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/UnPackingDataEx", ReplyAction="*")]
        System.IAsyncResult BeginUnPackingDataEx(string ExchangeID, string source, string dest, string userid, string password, string NestID, System.AsyncCallback callback, object asyncState);
        
        RequestResult EndUnPackingDataEx(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UnPackingData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RequestResult UnPackingData(string ExchangeID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/UnPackingData", ReplyAction="*")]
        System.IAsyncResult BeginUnPackingData(string ExchangeID, System.AsyncCallback callback, object asyncState);
        
        RequestResult EndUnPackingData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/PackFolder", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RequestResult PackFolder(string ExchangeID, string directory);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PackFolder", ReplyAction="*")]
        System.IAsyncResult BeginPackFolder(string ExchangeID, string directory, System.AsyncCallback callback, object asyncState);
        
        RequestResult EndPackFolder(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/PackingData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RequestResult PackingData(string ExchangeID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PackingData", ReplyAction="*")]
        System.IAsyncResult BeginPackingData(string ExchangeID, System.AsyncCallback callback, object asyncState);
        
        RequestResult EndPackingData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/InitImport", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RequestResult InitImport(string ExchangeID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/InitImport", ReplyAction="*")]
        System.IAsyncResult BeginInitImport(string ExchangeID, System.AsyncCallback callback, object asyncState);
        
        RequestResult EndInitImport(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GenerateBackgrounds", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RequestResult GenerateBackgrounds();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GenerateBackgrounds", ReplyAction="*")]
        System.IAsyncResult BeginGenerateBackgrounds(System.AsyncCallback callback, object asyncState);
        
        RequestResult EndGenerateBackgrounds(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MinimizeCss", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MinimizeRequestResult MinimizeCss(bool force);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MinimizeCss", ReplyAction="*")]
        System.IAsyncResult BeginMinimizeCss(bool force, System.AsyncCallback callback, object asyncState);
        
        MinimizeRequestResult EndMinimizeCss(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/FinishExportFromServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RequestResult FinishExportFromServer(string ExchangeID, int State);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinishExportFromServer", ReplyAction="*")]
        System.IAsyncResult BeginFinishExportFromServer(string ExchangeID, int State, System.AsyncCallback callback, object asyncState);
        
        RequestResult EndFinishExportFromServer(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SimpleLogin", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RequestResult SimpleLogin(string UserID, string Password, string NestID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SimpleLogin", ReplyAction="*")]
        System.IAsyncResult BeginSimpleLogin(string UserID, string Password, string NestID, System.AsyncCallback callback, object asyncState);
        
        RequestResult EndSimpleLogin(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ClearCache", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RequestResult ClearCache();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ClearCache", ReplyAction="*")]
        System.IAsyncResult BeginClearCache(System.AsyncCallback callback, object asyncState);
        
        RequestResult EndClearCache(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Login", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RequestResult Login(string UserID, string Password, string NestID, int ExchangeMode, int ExchangeDirect, string ExchangeType, string ExchangeID, string ClientComputerName, string ClientUserName, string ManagerVersion);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/Login", ReplyAction="*")]
        System.IAsyncResult BeginLogin(string UserID, string Password, string NestID, int ExchangeMode, int ExchangeDirect, string ExchangeType, string ExchangeID, string ClientComputerName, string ClientUserName, string ManagerVersion, System.AsyncCallback callback, object asyncState);
        
        RequestResult EndLogin(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetLastExport", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LastDownloadRequest GetLastExport(string ExchangeType);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetLastExport", ReplyAction="*")]
        System.IAsyncResult BeginGetLastExport(string ExchangeType, System.AsyncCallback callback, object asyncState);
        
        LastDownloadRequest EndGetLastExport(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ExportData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RequestResult ExportData(int Mode, System.Xml.XmlNode Config, string ExchangeID, System.DateTime DateFrom, string ISObjectType, bool WithPictures);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ExportData", ReplyAction="*")]
        System.IAsyncResult BeginExportData(int Mode, System.Xml.XmlNode Config, string ExchangeID, System.DateTime DateFrom, string ISObjectType, bool WithPictures, System.AsyncCallback callback, object asyncState);
        
        RequestResult EndExportData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/PackingAddingFiles", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RequestResult PackingAddingFiles(string ExchangerID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PackingAddingFiles", ReplyAction="*")]
        System.IAsyncResult BeginPackingAddingFiles(string ExchangerID, System.AsyncCallback callback, object asyncState);
        
        RequestResult EndPackingAddingFiles(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TestWebService", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RequestResult TestWebService(string UserID, string Password, string NestID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TestWebService", ReplyAction="*")]
        System.IAsyncResult BeginTestWebService(string UserID, string Password, string NestID, System.AsyncCallback callback, object asyncState);
        
        RequestResult EndTestWebService(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetImportStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ImportStateResult GetImportStatus(string ExchangerID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetImportStatus", ReplyAction="*")]
        System.IAsyncResult BeginGetImportStatus(string ExchangerID, System.AsyncCallback callback, object asyncState);
        
        ImportStateResult EndGetImportStatus(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/PrecompileTemplates", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RequestResult PrecompileTemplates();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PrecompileTemplates", ReplyAction="*")]
        System.IAsyncResult BeginPrecompileTemplates(System.AsyncCallback callback, object asyncState);
        
        RequestResult EndPrecompileTemplates(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/PrecompileTemplatesEx", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RequestResult PrecompileTemplatesEx(bool force, string ExchangerID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PrecompileTemplatesEx", ReplyAction="*")]
        System.IAsyncResult BeginPrecompileTemplatesEx(bool force, string ExchangerID, System.AsyncCallback callback, object asyncState);
        
        RequestResult EndPrecompileTemplatesEx(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GenerateFriendlyUrl", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RequestResult GenerateFriendlyUrl();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GenerateFriendlyUrl", ReplyAction="*")]
        System.IAsyncResult BeginGenerateFriendlyUrl(System.AsyncCallback callback, object asyncState);
        
        RequestResult EndGenerateFriendlyUrl(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ForceGenerateFriendlyUrl", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RequestResult ForceGenerateFriendlyUrl();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ForceGenerateFriendlyUrl", ReplyAction="*")]
        System.IAsyncResult BeginForceGenerateFriendlyUrl(System.AsyncCallback callback, object asyncState);
        
        RequestResult EndForceGenerateFriendlyUrl(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendMailAboutOrderStateChanges", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RequestResult SendMailAboutOrderStateChanges();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SendMailAboutOrderStateChanges", ReplyAction="*")]
        System.IAsyncResult BeginSendMailAboutOrderStateChanges(System.AsyncCallback callback, object asyncState);
        
        RequestResult EndSendMailAboutOrderStateChanges(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendMailAboutOrderStateChangesEx", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SendMailAboutOrderStateChangesExResponse SendMailAboutOrderStateChangesEx(SendMailAboutOrderStateChangesExRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SendMailAboutOrderStateChangesEx", ReplyAction="*")]
        System.IAsyncResult BeginSendMailAboutOrderStateChangesEx(SendMailAboutOrderStateChangesExRequest request, System.AsyncCallback callback, object asyncState);
        
        SendMailAboutOrderStateChangesExResponse EndSendMailAboutOrderStateChangesEx(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ForceGenerateXmlForSearchEngines", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RequestResult ForceGenerateXmlForSearchEngines();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ForceGenerateXmlForSearchEngines", ReplyAction="*")]
        System.IAsyncResult BeginForceGenerateXmlForSearchEngines(System.AsyncCallback callback, object asyncState);
        
        RequestResult EndForceGenerateXmlForSearchEngines(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ForceGenerateAvailabilityFeed", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RequestResult ForceGenerateAvailabilityFeed();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ForceGenerateAvailabilityFeed", ReplyAction="*")]
        System.IAsyncResult BeginForceGenerateAvailabilityFeed(System.AsyncCallback callback, object asyncState);
        
        RequestResult EndForceGenerateAvailabilityFeed(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ForceGenerateSqlViewDataFeed", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RequestResult ForceGenerateSqlViewDataFeed();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ForceGenerateSqlViewDataFeed", ReplyAction="*")]
        System.IAsyncResult BeginForceGenerateSqlViewDataFeed(System.AsyncCallback callback, object asyncState);
        
        RequestResult EndForceGenerateSqlViewDataFeed(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GenerateXmlForSearchEngines", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RequestResult GenerateXmlForSearchEngines();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GenerateXmlForSearchEngines", ReplyAction="*")]
        System.IAsyncResult BeginGenerateXmlForSearchEngines(System.AsyncCallback callback, object asyncState);
        
        RequestResult EndGenerateXmlForSearchEngines(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendPersonalizeInfoMailTest", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RequestResult SendPersonalizeInfoMailTest(string userid, string password);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SendPersonalizeInfoMailTest", ReplyAction="*")]
        System.IAsyncResult BeginSendPersonalizeInfoMailTest(string userid, string password, System.AsyncCallback callback, object asyncState);
        
        RequestResult EndSendPersonalizeInfoMailTest(System.IAsyncResult result);
    }
}
