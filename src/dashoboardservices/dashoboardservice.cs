namespace Quaretix.InShop.Designer.Modules.Orders.dashoboardservices {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LastISObjectChangeResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgendChangeResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CatalogueUploadDateResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrdersStateResponse))]
    public class ResultResponse {
        
        private bool resultField;
        
        private string errorField;

        private string traceField;

        public bool Result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
        
        public string Error {
            get {
                return this.errorField;
            }
            set {
                this.errorField = value;
            }
        }

        public string Trace {
            get {
                return this.traceField;
            }
            set {
                this.traceField = value;
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class LabelsUrlForCarrier {
        
        private string serviceCodeField;
        
        private string carrierCodeField;
        
        private int parcelsCountField;
        
        private string labelsUrlField;
        
        private string[] parcelUIDsField;

        public string ServiceCode {
            get {
                return this.serviceCodeField;
            }
            set {
                this.serviceCodeField = value;
            }
        }
        
        public string CarrierCode {
            get {
                return this.carrierCodeField;
            }
            set {
                this.carrierCodeField = value;
            }
        }
        
        public int ParcelsCount {
            get {
                return this.parcelsCountField;
            }
            set {
                this.parcelsCountField = value;
            }
        }
        
        public string LabelsUrl {
            get {
                return this.labelsUrlField;
            }
            set {
                this.labelsUrlField = value;
            }

        }

        public string[] ParcelUIDs {
            get {
                return this.parcelUIDsField;
            }
            set {
                this.parcelUIDsField = value;
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class EETRecordLogInfo {
        
        private int iDTransferRecordLogField;
        
        private string uUIDField;
        
        private System.Guid transferRecordGuidField;
        
        private System.DateTime createdOnField;
        
        private System.DateTime sendOnField;
        
        private System.DateTime answeredOnField;
        
        private EetTransferRecordState stateField;
        
        private bool isPostponedField;
        
        private System.DateTime transferDateField;
        
        private string transferDocIDField;
        
        private double paidAmountField;
        
        private string bKPField;

        private string pKPField;
        
        private string fIKField;

        private string errorsField;

        private string warningsField;

        private int iDTransferRecordField;
        
        private bool isTestField;
        
        private bool serverAsTestField;
        
        private bool isWarningField;
        
        private System.DateTime serverDateField;

        private bool inPlaygroundModeField;

        private string messageField;

        private string responseField;

        public int IDTransferRecordLog {
            get {
                return this.iDTransferRecordLogField;
            }
            set {
                this.iDTransferRecordLogField = value;
            }
        }
        
        public string UUID {
            get {
                return this.uUIDField;
            }
            set {
                this.uUIDField = value;
            }
        }
        
        public System.Guid TransferRecordGuid {
            get {
                return this.transferRecordGuidField;
            }
            set {
                this.transferRecordGuidField = value;
            }
        }
        
        public System.DateTime CreatedOn {
            get {
                return this.createdOnField;
            }
            set {
                this.createdOnField = value;
            }
        }
        
        public System.DateTime SendOn {
            get {
                return this.sendOnField;
            }
            set {
                this.sendOnField = value;
            }
        }
        
        public System.DateTime AnsweredOn {
            get {
                return this.answeredOnField;
            }
            set {
                this.answeredOnField = value;
            }
        }
        
        public EetTransferRecordState State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        public bool IsPostponed {
            get {
                return this.isPostponedField;
            }
            set {
                this.isPostponedField = value;
            }
        }
        
        public System.DateTime TransferDate {
            get {
                return this.transferDateField;
            }
            set {
                this.transferDateField = value;
            }
        }
        
        public string TransferDocID {
            get {
                return this.transferDocIDField;
            }
            set {
                this.transferDocIDField = value;
            }
        }
        
        public double PaidAmount {
            get {
                return this.paidAmountField;
            }
            set {
                this.paidAmountField = value;
            }
        }
        
        public string BKP {
            get {
                return this.bKPField;
            }
            set {
                this.bKPField = value;
            }
        }
        
        public string PKP {
            get {
                return this.pKPField;
            }
            set {
                this.pKPField = value;
            }
        }
        
        public string FIK {
            get {
                return this.fIKField;
            }
            set {
                this.fIKField = value;
            }
        }
        
        public string Errors {
            get {
                return this.errorsField;
            }
            set {
                this.errorsField = value;
            }
        }
        
        public string Warnings {
            get {
                return this.warningsField;
            }
            set {
                this.warningsField = value;
            }
        }
        
        public int IDTransferRecord {
            get {
                return this.iDTransferRecordField;
            }
            set {
                this.iDTransferRecordField = value;
            }
        }
        
        public bool IsTest {
            get {
                return this.isTestField;
            }
            set {
                this.isTestField = value;
            }
        }
        
        public bool ServerAsTest {
            get {
                return this.serverAsTestField;
            }
            set {
                this.serverAsTestField = value;
            }
        }
        
        public bool IsWarning {
            get {
                return this.isWarningField;
            }
            set {
                this.isWarningField = value;
            }
        }
        
        public System.DateTime ServerDate {
            get {
                return this.serverDateField;
            }
            set {
                this.serverDateField = value;
            }
        }

        public bool InPlaygroundMode {
            get {
                return this.inPlaygroundModeField;
            }
            set {
                this.inPlaygroundModeField = value;
            }
        }

        public string Message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
        
        public string Response {
            get {
                return this.responseField;
            }
            set {
                this.responseField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class EETRecordInfo {
        
        private System.DateTime createdOnField;
        
        private System.DateTime sendOnField;
        
        private EetTransferRecordState stateField;
        
        private bool isPostponedField;
        
        private System.DateTime transferDateField;
        
        private string transferDocIDField;
        
        private string bKPField;
        
        private string pKPField;

        private string fIKField;

        private int attemptsCountField;
        
        private System.DateTime lastAttemptDateField;

        private string errorsField;

        private double paidAmountField;
        
        private string paymentNameField;
        
        private string orderDocumentNumberField;
        
        private string orderUniqueIDField;
        
        private string warningsField;
        
        private int iDTransferRecordField;
        
        private bool isTestField;
        
        private bool serverAsTestField;
        
        private bool isValidlyRegisteredField;
        
        private string orderDomainField;
        
        private bool repeatField;
        
        private double vAT1Field;
        
        private double vAT2Field;
        
        private double vAT3Field;
        
        private double amountVAT1Field;
        
        private double amountVAT2Field;

        private double amountVAT3Field;

        private double amountNoVATField;

        private double rateToMainCurrencyField;

        private EetTransferRecordState lastAttemptStateField;
        
        private System.Guid guidField;
        
        private string providerCodeField;
        
        private string originalCurrencyField;
        
        private double originalAmountField;
        
        private bool isWarningField;
        
        private short modeField;
        
        private System.DateTime serverDateField;
        
        private bool inPlaygroundModeField;
        
        private string remarkField;
        
        private short reasonField;
        
        private string insertedByField;
        
        private EnumEetInsertMethod insertMethodField;
        
        private EetTransferType transferTypeField;

        public System.DateTime CreatedOn {
            get {
                return this.createdOnField;
            }
            set {
                this.createdOnField = value;
            }
        }
        
        public System.DateTime SendOn {
            get {
                return this.sendOnField;
            }
            set {
                this.sendOnField = value;
            }
        }
        
        public EetTransferRecordState State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        public bool IsPostponed {
            get {
                return this.isPostponedField;
            }
            set {
                this.isPostponedField = value;
            }
        }
        
        public System.DateTime TransferDate {
            get {
                return this.transferDateField;
            }
            set {
                this.transferDateField = value;
            }
        }
        
        public string TransferDocID {
            get {
                return this.transferDocIDField;
            }
            set {
                this.transferDocIDField = value;
            }
        }
        
        public string BKP {
            get {
                return this.bKPField;
            }
            set {
                this.bKPField = value;
            }
        }
        
        public string PKP {
            get {
                return this.pKPField;
            }
            set {
                this.pKPField = value;
            }
        }
        
        public string FIK {
            get {
                return this.fIKField;
            }
            set {
                this.fIKField = value;
            }
        }

        public int AttemptsCount {
            get {
                return this.attemptsCountField;
            }
            set {
                this.attemptsCountField = value;
            }
        }
        
        public System.DateTime LastAttemptDate {
            get {
                return this.lastAttemptDateField;
            }
            set {
                this.lastAttemptDateField = value;
            }
        }
        
        public string Errors {
            get {
                return this.errorsField;
            }
            set {
                this.errorsField = value;
            }
        }

        public double PaidAmount {
            get {
                return this.paidAmountField;
            }
            set {
                this.paidAmountField = value;
            }
        }
        
        public string PaymentName {
            get {
                return this.paymentNameField;
            }
            set {
                this.paymentNameField = value;
            }
        }
        
        public string OrderDocumentNumber {
            get {
                return this.orderDocumentNumberField;
            }
            set {
                this.orderDocumentNumberField = value;
            }
        }
        
        public string OrderUniqueID {
            get {
                return this.orderUniqueIDField;
            }
            set {
                this.orderUniqueIDField = value;
            }
        }
        
        public string Warnings {
            get {
                return this.warningsField;
            }
            set {
                this.warningsField = value;
            }
        }
        
        public int IDTransferRecord {
            get {
                return this.iDTransferRecordField;
            }
            set {
                this.iDTransferRecordField = value;
            }
        }
        
        public bool IsTest {
            get {
                return this.isTestField;
            }
            set {
                this.isTestField = value;
            }
        }
        
        public bool ServerAsTest {
            get {
                return this.serverAsTestField;
            }
            set {
                this.serverAsTestField = value;
            }
        }
        
        public bool IsValidlyRegistered {
            get {
                return this.isValidlyRegisteredField;
            }
            set {
                this.isValidlyRegisteredField = value;
            }
        }
        
        public string OrderDomain {
            get {
                return this.orderDomainField;
            }
            set {
                this.orderDomainField = value;
            }
        }
        
        public bool Repeat {
            get {
                return this.repeatField;
            }
            set {
                this.repeatField = value;
            }
        }
        
        public double VAT1 {
            get {
                return this.vAT1Field;
            }
            set {
                this.vAT1Field = value;
            }
        }
        
        public double VAT2 {
            get {
                return this.vAT2Field;
            }
            set {
                this.vAT2Field = value;
            }
        }
        
        public double VAT3 {
            get {
                return this.vAT3Field;
            }
            set {
                this.vAT3Field = value;
            }
        }
        
        public double AmountVAT1 {
            get {
                return this.amountVAT1Field;
            }
            set {
                this.amountVAT1Field = value;
            }
        }
        
        public double AmountVAT2 {
            get {
                return this.amountVAT2Field;
            }
            set {
                this.amountVAT2Field = value;
            }
        }

        public double AmountVAT3 {
            get {
                return this.amountVAT3Field;
            }
            set {
                this.amountVAT3Field = value;
            }
        }

        public double AmountNoVAT {
            get {
                return this.amountNoVATField;
            }
            set {
                this.amountNoVATField = value;
            }
        }
        
        public double RateToMainCurrency {
            get {
                return this.rateToMainCurrencyField;
            }
            set {
                this.rateToMainCurrencyField = value;
            }
        }
        
        public EetTransferRecordState LastAttemptState {
            get {
                return this.lastAttemptStateField;
            }
            set {
                this.lastAttemptStateField = value;
            }
        }
        
        public System.Guid guid {
            get {
                return this.guidField;
            }
            set {
                this.guidField = value;
            }
        }
        
        public string ProviderCode {
            get {
                return this.providerCodeField;
            }
            set {
                this.providerCodeField = value;
            }
        }
        
        public string OriginalCurrency {
            get {
                return this.originalCurrencyField;
            }
            set {
                this.originalCurrencyField = value;
            }
        }
        
        public double OriginalAmount {
            get {
                return this.originalAmountField;
            }
            set {
                this.originalAmountField = value;
            }
        }
        
        public bool IsWarning {
            get {
                return this.isWarningField;
            }
            set {
                this.isWarningField = value;
            }
        }
        
        public short Mode {
            get {
                return this.modeField;
            }
            set {
                this.modeField = value;
            }
        }
        
        public System.DateTime ServerDate {
            get {
                return this.serverDateField;
            }
            set {
                this.serverDateField = value;
            }
        }
        
        public bool InPlaygroundMode {
            get {
                return this.inPlaygroundModeField;
            }
            set {
                this.inPlaygroundModeField = value;
            }
        }
        
        public string Remark {
            get {
                return this.remarkField;
            }
            set {
                this.remarkField = value;
            }
        }
        
        public short Reason {
            get {
                return this.reasonField;
            }
            set {
                this.reasonField = value;
            }
        }
        
        public string InsertedBy {
            get {
                return this.insertedByField;
            }
            set {
                this.insertedByField = value;
            }
        }
        
        public EnumEetInsertMethod InsertMethod {
            get {
                return this.insertMethodField;
            }
            set {
                this.insertMethodField = value;
            }
        }
        
        public EetTransferType TransferType {
            get {
                return this.transferTypeField;
            }
            set {
                this.transferTypeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class Duration {
        
        private int daysField;
        
        private int hoursField;
        
        private int minutesField;
        
        private int secondsField;
        
        private double totalHoursField;
        
        private double totalMinutesField;

        private double totalSecondsField;

        public int Days {
            get {
                return this.daysField;
            }
            set {
                this.daysField = value;
            }
        }
        
        public int Hours {
            get {
                return this.hoursField;
            }
            set {
                this.hoursField = value;
            }
        }
        
        public int Minutes {
            get {
                return this.minutesField;
            }
            set {
                this.minutesField = value;
            }
        }
        
        public int Seconds {
            get {
                return this.secondsField;
            }
            set {
                this.secondsField = value;
            }
        }
        
        public double TotalHours {
            get {
                return this.totalHoursField;
            }
            set {
                this.totalHoursField = value;
            }
        }
        
        public double TotalMinutes {
            get {
                return this.totalMinutesField;
            }
            set {
                this.totalMinutesField = value;
            }
        }
        
        public double TotalSeconds {
            get {
                return this.totalSecondsField;
            }
            set {
                this.totalSecondsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class KeyValue {
        
        private string keyField;
        
        private string valueField;

        public string Key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
        
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RequestResultLabelsUrls))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EETResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EETRecordLogsResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EETListRecordsResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EETStatusResult))]
    public class RequestResult {
        
        private bool resultField;
        
        private string errorField;
        
        private string errorTypeField;
        
        private string messageField;

        private string clientIPField;

        public bool Result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
        
        public string Error {
            get {
                return this.errorField;
            }
            set {
                this.errorField = value;
            }
        }
        
        public string ErrorType {
            get {
                return this.errorTypeField;
            }
            set {
                this.errorTypeField = value;
            }
        }
        
        public string Message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
        
        public string ClientIP {
            get {
                return this.clientIPField;
            }
            set {
                this.clientIPField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class RequestResultLabelsUrls : RequestResult {
        
        private LabelsUrlForCarrier[] labelsUrlsField;

        public LabelsUrlForCarrier[] LabelsUrls {
            get {
                return this.labelsUrlsField;
            }
            set {
                this.labelsUrlsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EETRecordLogsResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EETListRecordsResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EETStatusResult))]
    public class EETResult : RequestResult {
        
        private KeyValue[] parametersField;

        public KeyValue[] Parameters {
            get {
                return this.parametersField;
            }
            set {
                this.parametersField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class EETRecordLogsResult : EETResult {
        
        private EETRecordLogInfo[] recordLogsField;

        public EETRecordLogInfo[] RecordLogs {
            get {
                return this.recordLogsField;
            }
            set {
                this.recordLogsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class EETListRecordsResult : EETResult {
        
        private EETRecordInfo[] transferRecordsField;

        public EETRecordInfo[] TransferRecords {
            get {
                return this.transferRecordsField;
            }
            set {
                this.transferRecordsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class EETStatusResult : EETResult {
        
        private EnumEETStatus statusField;
        
        private System.DateTime certificateValidToField;
        
        private int currentQueueLenField;
        
        private Duration currentQueueMaxItemAgeField;
        
        private Duration currentQueueAvgItemAgeField;
        
        private Duration currentQueueMinItemAgeField;
        
        private System.DateTime lastPostponedExecutionTimeField;
        
        private int lastPostponedCountField;
        
        private int lastSuccessPostponedCountField;
        
        private System.DateTime lastSuccessPostponedItemField;
        
        private System.DateTime lastSuccessSendField;
        
        private System.DateTime lastErrorDateField;
        
        private int todayQueueAvgLenField;
        
        private Duration todayQueuedAvgItemAgeField;
        
        private Duration todayQueuedMaxItemAgeField;
        
        private int itemsCountInLastHourField;
        
        private int errorsCountInLastHourField;
        
        private int immediateItemsCountInLastHourField;
        
        private int successItemsCountInLastHourField;
        
        private int itemsCountTodayField;
        
        private int successItemsCountTodayField;
        
        private int errorsCountTodayField;
        
        private int immediateItemsCountTodayField;
        
        private int itemsCount24HoursField;
        
        private int errorsCount24HoursField;
        
        private int immediateItemsCount24HoursField;
        
        private int successItemsCount24HoursField;
        
        private EETRecordInfo lastEETRecordField;
        
        private EETRecordInfo lastSuccessEETRecordField;
        
        private EETRecordInfo lastFailedEETRecordField;
        
        private System.DateTime lastTimeoutDateField;

        private EETRecordInfo lastTimeoutedEETRecordField;

        public EnumEETStatus Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        public System.DateTime CertificateValidTo {
            get {
                return this.certificateValidToField;
            }
            set {
                this.certificateValidToField = value;
            }
        }
        
        public int CurrentQueueLen {
            get {
                return this.currentQueueLenField;
            }
            set {
                this.currentQueueLenField = value;
            }
        }
        
        public Duration CurrentQueueMaxItemAge {
            get {
                return this.currentQueueMaxItemAgeField;
            }
            set {
                this.currentQueueMaxItemAgeField = value;
            }
        }
        
        public Duration CurrentQueueAvgItemAge {
            get {
                return this.currentQueueAvgItemAgeField;
            }
            set {
                this.currentQueueAvgItemAgeField = value;
            }
        }
        
        public Duration CurrentQueueMinItemAge {
            get {
                return this.currentQueueMinItemAgeField;
            }
            set {
                this.currentQueueMinItemAgeField = value;
            }
        }
        
        public System.DateTime LastPostponedExecutionTime {
            get {
                return this.lastPostponedExecutionTimeField;
            }
            set {
                this.lastPostponedExecutionTimeField = value;
            }
        }
        
        public int LastPostponedCount {
            get {
                return this.lastPostponedCountField;
            }
            set {
                this.lastPostponedCountField = value;
            }
        }
        
        public int LastSuccessPostponedCount {
            get {
                return this.lastSuccessPostponedCountField;
            }
            set {
                this.lastSuccessPostponedCountField = value;
            }
        }
        
        public System.DateTime LastSuccessPostponedItem {
            get {
                return this.lastSuccessPostponedItemField;
            }
            set {
                this.lastSuccessPostponedItemField = value;
            }
        }
        
        public System.DateTime LastSuccessSend {
            get {
                return this.lastSuccessSendField;
            }
            set {
                this.lastSuccessSendField = value;
            }
        }
        
        public System.DateTime LastErrorDate {
            get {
                return this.lastErrorDateField;
            }
            set {
                this.lastErrorDateField = value;
            }
        }
        
        public int TodayQueueAvgLen {
            get {
                return this.todayQueueAvgLenField;
            }
            set {
                this.todayQueueAvgLenField = value;
            }
        }
        
        public Duration TodayQueuedAvgItemAge {
            get {
                return this.todayQueuedAvgItemAgeField;
            }
            set {
                this.todayQueuedAvgItemAgeField = value;
            }
        }
        
        public Duration TodayQueuedMaxItemAge {
            get {
                return this.todayQueuedMaxItemAgeField;
            }
            set {
                this.todayQueuedMaxItemAgeField = value;
            }
        }
        
        public int ItemsCountInLastHour {
            get {
                return this.itemsCountInLastHourField;
            }
            set {
                this.itemsCountInLastHourField = value;
            }
        }
        
        public int ErrorsCountInLastHour {
            get {
                return this.errorsCountInLastHourField;
            }
            set {
                this.errorsCountInLastHourField = value;
            }
        }
        
        public int ImmediateItemsCountInLastHour {
            get {
                return this.immediateItemsCountInLastHourField;
            }
            set {
                this.immediateItemsCountInLastHourField = value;
            }
        }
        
        public int SuccessItemsCountInLastHour {
            get {
                return this.successItemsCountInLastHourField;
            }
            set {
                this.successItemsCountInLastHourField = value;
            }
        }
        
        public int ItemsCountToday {
            get {
                return this.itemsCountTodayField;
            }
            set {
                this.itemsCountTodayField = value;
            }
        }
        
        public int SuccessItemsCountToday {
            get {
                return this.successItemsCountTodayField;
            }
            set {
                this.successItemsCountTodayField = value;
            }
        }
        
        public int ErrorsCountToday {
            get {
                return this.errorsCountTodayField;
            }
            set {
                this.errorsCountTodayField = value;
            }
        }
        
        public int ImmediateItemsCountToday {
            get {
                return this.immediateItemsCountTodayField;
            }
            set {
                this.immediateItemsCountTodayField = value;
            }
        }
        
        public int ItemsCount24Hours {
            get {
                return this.itemsCount24HoursField;
            }
            set {
                this.itemsCount24HoursField = value;
            }
        }
        
        public int ErrorsCount24Hours {
            get {
                return this.errorsCount24HoursField;
            }
            set {
                this.errorsCount24HoursField = value;
            }
        }
        
        public int ImmediateItemsCount24Hours {
            get {
                return this.immediateItemsCount24HoursField;
            }
            set {
                this.immediateItemsCount24HoursField = value;
            }
        }
        
        public int SuccessItemsCount24Hours {
            get {
                return this.successItemsCount24HoursField;
            }
            set {
                this.successItemsCount24HoursField = value;
            }
        }
        
        public EETRecordInfo LastEETRecord {
            get {
                return this.lastEETRecordField;
            }
            set {
                this.lastEETRecordField = value;
            }
        }
        
        public EETRecordInfo LastSuccessEETRecord {
            get {
                return this.lastSuccessEETRecordField;
            }
            set {
                this.lastSuccessEETRecordField = value;
            }
        }
        
        public EETRecordInfo LastFailedEETRecord {
            get {
                return this.lastFailedEETRecordField;
            }
            set {
                this.lastFailedEETRecordField = value;
            }
        }
        
        public System.DateTime LastTimeoutDate {
            get {
                return this.lastTimeoutDateField;
            }
            set {
                this.lastTimeoutDateField = value;
            }
        }
        
        public EETRecordInfo LastTimeoutedEETRecord {
            get {
                return this.lastTimeoutedEETRecordField;
            }
            set {
                this.lastTimeoutedEETRecordField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class AgendChange {
        
        private string agendNameField;
        
        private bool wasSyncField;
        
        private bool isChangeField;
        
        private bool isEditField;
        
        private bool isAddField;
        
        private System.DateTime lastChangeField;
        
        private System.DateTime lastEditField;
        
        private System.DateTime lastAddField;
        
        private string nestIDField;
        
        private string editNestIDField;
        
        private string addNestIDField;

        private System.DateTime dateFromField;

        public string AgendName {
            get {
                return this.agendNameField;
            }
            set {
                this.agendNameField = value;
            }
        }
        
        public bool WasSync {
            get {
                return this.wasSyncField;
            }
            set {
                this.wasSyncField = value;
            }
        }
        
        public bool IsChange {
            get {
                return this.isChangeField;
            }
            set {
                this.isChangeField = value;
            }
        }
        
        public bool IsEdit {
            get {
                return this.isEditField;
            }
            set {
                this.isEditField = value;
            }
        }
        
        public bool IsAdd {
            get {
                return this.isAddField;
            }
            set {
                this.isAddField = value;
            }
        }
        
        public System.DateTime LastChange {
            get {
                return this.lastChangeField;
            }
            set {
                this.lastChangeField = value;
            }
        }
        
        public System.DateTime LastEdit {
            get {
                return this.lastEditField;
            }
            set {
                this.lastEditField = value;
            }
        }
        
        public System.DateTime LastAdd {
            get {
                return this.lastAddField;
            }
            set {
                this.lastAddField = value;
            }
        }
        
        public string NestID {
            get {
                return this.nestIDField;
            }
            set {
                this.nestIDField = value;
            }
        }
        
        public string EditNestID {
            get {
                return this.editNestIDField;
            }
            set {
                this.editNestIDField = value;
            }
        }
        
        public string AddNestID {
            get {
                return this.addNestIDField;
            }
            set {
                this.addNestIDField = value;
            }
        }
        
        public System.DateTime DateFrom {
            get {
                return this.dateFromField;
            }
            set {
                this.dateFromField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class ISObjectCount {
        
        private string objectNameField;

        private int countField;

        public string ObjectName {
            get {
                return this.objectNameField;
            }
            set {
                this.objectNameField = value;
            }
        }
        
        public int Count {
            get {
                return this.countField;
            }
            set {
                this.countField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class ISObjectChangeCounts {
        
        private string objectNameField;
        
        private int addedCountField;
        
        private int editedCountField;

        private int deletedCountField;

        public string ObjectName {
            get {
                return this.objectNameField;
            }
            set {
                this.objectNameField = value;
            }
        }
        
        public int AddedCount {
            get {
                return this.addedCountField;
            }
            set {
                this.addedCountField = value;
            }
        }
        
        public int EditedCount {
            get {
                return this.editedCountField;
            }
            set {
                this.editedCountField = value;
            }
        }
        
        public int DeletedCount {
            get {
                return this.deletedCountField;
            }
            set {
                this.deletedCountField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class OrdersState {
        
        private int countField;
        
        private double priceWitVatField;
        
        private double priceField;
        
        private double priceDeliveryPayementField;

        private double priceWitVatDeliveryPaymentField;

        public int Count {
            get {
                return this.countField;
            }
            set {
                this.countField = value;
            }
        }
        
        public double PriceWitVat {
            get {
                return this.priceWitVatField;
            }
            set {
                this.priceWitVatField = value;
            }
        }
        
        public double Price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
            }
        }
        
        public double PriceDeliveryPayement {
            get {
                return this.priceDeliveryPayementField;
            }
            set {
                this.priceDeliveryPayementField = value;
            }
        }
        
        public double PriceWitVatDeliveryPayment {
            get {
                return this.priceWitVatDeliveryPaymentField;
            }
            set {
                this.priceWitVatDeliveryPaymentField = value;
            }
        }
    }
}
