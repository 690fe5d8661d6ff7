#pragma warning disable 1591

namespace Quaretix.InShop.Designer.Modules.Orders.webadmin {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LoginRequestResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ListResultOfAbandonedCart))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObjectRequestResultOfAbandonedCart))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProductConfigurationResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderChangesResult))]
    public partial class RequestResult {
        
        private bool resultField;
        
        private string errorField;
        
        /// <remarks/>
        public bool Result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
        
        /// <remarks/>
        public string Error {
            get {
                return this.errorField;
            }
            set {
                this.errorField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class LoginRequestResult : RequestResult {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class RequestResultShopConfig : RequestResult {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class SaveObjectRequestResult : RequestResult {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ListResultOfAbandonedCart : RequestResult {
        
        private AbandonedCart[] listField;
        
        private int fullCountField;
        
        /// <remarks/>
        public AbandonedCart[] List {
            get {
                return this.listField;
            }
            set {
                this.listField = value;
            }
        }
        
        /// <remarks/>
        public int FullCount {
            get {
                return this.fullCountField;
            }
            set {
                this.fullCountField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ObjectRequestResultOfAbandonedCart : RequestResult {
        
        private AbandonedCart objectField;
        
        /// <remarks/>
        public AbandonedCart Object {
            get {
                return this.objectField;
            }
            set {
                this.objectField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class AbandonedCart {
        
        private int iDCartField;
        
        private string customerField;
        
        private bool registeredField;
        
        private System.DateTime createdOnField;
        
        private System.DateTime abandonedOnField;
        
        private System.DateTime lastChangedOnField;
        
        private bool isRestoredField;
        
        private int itemsCountField;
        
        private double cartPriceField;
        
        private double cartPriceWithVatField;
        
        private string currencyCodeField;
        
        private string currencyUIDField;
        
        private string domainField;
        
        private ReminderStatus reminderStatusField;
        
        private bool hasSpSalesIncentiveField;
        
        private SpSalesIncentive[] spSalesIncentivesField;
        
        private CartItem[] itemsField;
        
        /// <remarks/>
        public int IDCart {
            get {
                return this.iDCartField;
            }
            set {
                this.iDCartField = value;
            }
        }
        
        /// <remarks/>
        public string Customer {
            get {
                return this.customerField;
            }
            set {
                this.customerField = value;
            }
        }
        
        /// <remarks/>
        public bool Registered {
            get {
                return this.registeredField;
            }
            set {
                this.registeredField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime CreatedOn {
            get {
                return this.createdOnField;
            }
            set {
                this.createdOnField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime AbandonedOn {
            get {
                return this.abandonedOnField;
            }
            set {
                this.abandonedOnField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime LastChangedOn {
            get {
                return this.lastChangedOnField;
            }
            set {
                this.lastChangedOnField = value;
            }
        }
        
        /// <remarks/>
        public bool IsRestored {
            get {
                return this.isRestoredField;
            }
            set {
                this.isRestoredField = value;
            }
        }
        
        /// <remarks/>
        public int ItemsCount {
            get {
                return this.itemsCountField;
            }
            set {
                this.itemsCountField = value;
            }
        }
        
        /// <remarks/>
        public double CartPrice {
            get {
                return this.cartPriceField;
            }
            set {
                this.cartPriceField = value;
            }
        }
        
        /// <remarks/>
        public double CartPriceWithVat {
            get {
                return this.cartPriceWithVatField;
            }
            set {
                this.cartPriceWithVatField = value;
            }
        }
        
        /// <remarks/>
        public string CurrencyCode {
            get {
                return this.currencyCodeField;
            }
            set {
                this.currencyCodeField = value;
            }
        }
        
        /// <remarks/>
        public string CurrencyUID {
            get {
                return this.currencyUIDField;
            }
            set {
                this.currencyUIDField = value;
            }
        }
        
        /// <remarks/>
        public string Domain {
            get {
                return this.domainField;
            }
            set {
                this.domainField = value;
            }
        }
        
        /// <remarks/>
        public ReminderStatus ReminderStatus {
            get {
                return this.reminderStatusField;
            }
            set {
                this.reminderStatusField = value;
            }
        }
        
        /// <remarks/>
        public bool HasSpSalesIncentive {
            get {
                return this.hasSpSalesIncentiveField;
            }
            set {
                this.hasSpSalesIncentiveField = value;
            }
        }
        
        /// <remarks/>
        public SpSalesIncentive[] SpSalesIncentives {
            get {
                return this.spSalesIncentivesField;
            }
            set {
                this.spSalesIncentivesField = value;
            }
        }
        
        /// <remarks/>
        public CartItem[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ReminderStatus {
        
        private EnumReminderStatus statusField;
        
        private System.Nullable<System.DateTime> sentOnField;
        
        private string errorField;
        
        /// <remarks/>
        public EnumReminderStatus Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> SentOn {
            get {
                return this.sentOnField;
            }
            set {
                this.sentOnField = value;
            }
        }
        
        /// <remarks/>
        public string Error {
            get {
                return this.errorField;
            }
            set {
                this.errorField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum EnumReminderStatus {
        
        /// <remarks/>
        WAITING,
        
        /// <remarks/>
        SUCCESS,
        
        /// <remarks/>
        ERROR,
        
        /// <remarks/>
        DISABLED
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class CartItem {
        
        private string productNameField;
        
        private string catalogueNumberField;
        
        private double countField;
        
        private double itemPriceField;
        
        private double itemPriceWithVatField;
        
        /// <remarks/>
        public string ProductName {
            get {
                return this.productNameField;
            }
            set {
                this.productNameField = value;
            }
        }
        
        /// <remarks/>
        public string CatalogueNumber {
            get {
                return this.catalogueNumberField;
            }
            set {
                this.catalogueNumberField = value;
            }
        }
        
        /// <remarks/>
        public double Count {
            get {
                return this.countField;
            }
            set {
                this.countField = value;
            }
        }
        
        /// <remarks/>
        public double ItemPrice {
            get {
                return this.itemPriceField;
            }
            set {
                this.itemPriceField = value;
            }
        }
        
        /// <remarks/>
        public double ItemPriceWithVat {
            get {
                return this.itemPriceWithVatField;
            }
            set {
                this.itemPriceWithVatField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class SpSalesIncentive {
        
        private string codeField;
        
        private double discountField;
        
        private bool isPercentageField;
        
        private string currencyCodeField;
        
        private System.DateTime validToField;
        
        private bool usedField;
        
        /// <remarks/>
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        /// <remarks/>
        public double Discount {
            get {
                return this.discountField;
            }
            set {
                this.discountField = value;
            }
        }
        
        /// <remarks/>
        public bool IsPercentage {
            get {
                return this.isPercentageField;
            }
            set {
                this.isPercentageField = value;
            }
        }
        
        /// <remarks/>
        public string CurrencyCode {
            get {
                return this.currencyCodeField;
            }
            set {
                this.currencyCodeField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime ValidTo {
            get {
                return this.validToField;
            }
            set {
                this.validToField = value;
            }
        }
        
        /// <remarks/>
        public bool Used {
            get {
                return this.usedField;
            }
            set {
                this.usedField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class PreSpSalesIncentive {
        
        private double discountField;
        
        private bool isPercentageField;
        
        private string currencyCodeField;
        
        private int validDaysField;
        
        /// <remarks/>
        public double Discount {
            get {
                return this.discountField;
            }
            set {
                this.discountField = value;
            }
        }
        
        /// <remarks/>
        public bool IsPercentage {
            get {
                return this.isPercentageField;
            }
            set {
                this.isPercentageField = value;
            }
        }
        
        /// <remarks/>
        public string CurrencyCode {
            get {
                return this.currencyCodeField;
            }
            set {
                this.currencyCodeField = value;
            }
        }
        
        /// <remarks/>
        public int ValidDays {
            get {
                return this.validDaysField;
            }
            set {
                this.validDaysField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Filter {
        
        private string bindOperatorField;
        
        private Condition[] conditionsField;
        
        private Filter[] filtersField;
        
        /// <remarks/>
        public string BindOperator {
            get {
                return this.bindOperatorField;
            }
            set {
                this.bindOperatorField = value;
            }
        }
        
        /// <remarks/>
        public Condition[] Conditions {
            get {
                return this.conditionsField;
            }
            set {
                this.conditionsField = value;
            }
        }
        
        /// <remarks/>
        public Filter[] Filters {
            get {
                return this.filtersField;
            }
            set {
                this.filtersField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Condition {
        
        private string nameField;
        
        private string operatorField;
        
        private object valueField;
        
        private string[] strValuesField;
        
        private int[] intValuesField;
        
        /// <remarks/>
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public string Operator {
            get {
                return this.operatorField;
            }
            set {
                this.operatorField = value;
            }
        }
        
        /// <remarks/>
        public object Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        /// <remarks/>
        public string[] StrValues {
            get {
                return this.strValuesField;
            }
            set {
                this.strValuesField = value;
            }
        }
        
        /// <remarks/>
        public int[] IntValues {
            get {
                return this.intValuesField;
            }
            set {
                this.intValuesField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ProductConfigurationResult : RequestResult {
        
        private ComponentGroup[] assemblyField;
        
        private PropertySelection[] propertySelectionsField;
        
        /// <remarks/>
        public ComponentGroup[] Assembly {
            get {
                return this.assemblyField;
            }
            set {
                this.assemblyField = value;
            }
        }
        
        /// <remarks/>
        public PropertySelection[] PropertySelections {
            get {
                return this.propertySelectionsField;
            }
            set {
                this.propertySelectionsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ComponentGroup {
        
        private int iDComponentGroupField;
        
        private string uniqueIdField;
        
        private string nameField;
        
        private bool requiredField;
        
        private bool canChooseMorePartsField;
        
        private bool canChooseDifferentAmountThanDefaultField;
        
        private double defaultAmountField;
        
        private string uIDDefaultComponentField;
        
        private AssemblyComponent[] possibleComponentsField;
        
        private SelectedComponent[] selectedComponentsField;
        
        /// <remarks/>
        public int IDComponentGroup {
            get {
                return this.iDComponentGroupField;
            }
            set {
                this.iDComponentGroupField = value;
            }
        }
        
        /// <remarks/>
        public string UniqueId {
            get {
                return this.uniqueIdField;
            }
            set {
                this.uniqueIdField = value;
            }
        }
        
        /// <remarks/>
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public bool Required {
            get {
                return this.requiredField;
            }
            set {
                this.requiredField = value;
            }
        }
        
        /// <remarks/>
        public bool CanChooseMoreParts {
            get {
                return this.canChooseMorePartsField;
            }
            set {
                this.canChooseMorePartsField = value;
            }
        }
        
        /// <remarks/>
        public bool CanChooseDifferentAmountThanDefault {
            get {
                return this.canChooseDifferentAmountThanDefaultField;
            }
            set {
                this.canChooseDifferentAmountThanDefaultField = value;
            }
        }
        
        /// <remarks/>
        public double DefaultAmount {
            get {
                return this.defaultAmountField;
            }
            set {
                this.defaultAmountField = value;
            }
        }
        
        /// <remarks/>
        public string UIDDefaultComponent {
            get {
                return this.uIDDefaultComponentField;
            }
            set {
                this.uIDDefaultComponentField = value;
            }
        }
        
        /// <remarks/>
        public AssemblyComponent[] PossibleComponents {
            get {
                return this.possibleComponentsField;
            }
            set {
                this.possibleComponentsField = value;
            }
        }
        
        /// <remarks/>
        public SelectedComponent[] SelectedComponents {
            get {
                return this.selectedComponentsField;
            }
            set {
                this.selectedComponentsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class AssemblyComponent {
        
        private int iDComponentField;
        
        private string productUniqueIDField;
        
        private string productNameField;
        
        private System.Nullable<double> amountField;
        
        private bool isDefaultField;
        
        /// <remarks/>
        public int IDComponent {
            get {
                return this.iDComponentField;
            }
            set {
                this.iDComponentField = value;
            }
        }
        
        /// <remarks/>
        public string ProductUniqueID {
            get {
                return this.productUniqueIDField;
            }
            set {
                this.productUniqueIDField = value;
            }
        }
        
        /// <remarks/>
        public string ProductName {
            get {
                return this.productNameField;
            }
            set {
                this.productNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        /// <remarks/>
        public bool IsDefault {
            get {
                return this.isDefaultField;
            }
            set {
                this.isDefaultField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class SelectedComponent {
        
        private int iDComponentField;
        
        private string productUniqueIDField;
        
        private string productCatalogueNumberField;
        
        private string productNameField;
        
        private double countField;
        
        private System.Nullable<double> amountField;
        
        private bool isDefaultField;
        
        /// <remarks/>
        public int IDComponent {
            get {
                return this.iDComponentField;
            }
            set {
                this.iDComponentField = value;
            }
        }
        
        /// <remarks/>
        public string ProductUniqueID {
            get {
                return this.productUniqueIDField;
            }
            set {
                this.productUniqueIDField = value;
            }
        }
        
        /// <remarks/>
        public string ProductCatalogueNumber {
            get {
                return this.productCatalogueNumberField;
            }
            set {
                this.productCatalogueNumberField = value;
            }
        }
        
        /// <remarks/>
        public string ProductName {
            get {
                return this.productNameField;
            }
            set {
                this.productNameField = value;
            }
        }
        
        /// <remarks/>
        public double Count {
            get {
                return this.countField;
            }
            set {
                this.countField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        /// <remarks/>
        public bool IsDefault {
            get {
                return this.isDefaultField;
            }
            set {
                this.isDefaultField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class PropertySelection {
        
        private int iDPropertyField;
        
        private string propertyUniqueIDField;
        
        private string propertyNameField;
        
        private string propertyTypeField;
        
        private bool requiredField;
        
        private PropertyTextValue[] possibleTextValuesField;
        
        private PropertyTextValue defaultTextValueField;
        
        private object selectedValueField;
        
        /// <remarks/>
        public int IDProperty {
            get {
                return this.iDPropertyField;
            }
            set {
                this.iDPropertyField = value;
            }
        }
        
        /// <remarks/>
        public string PropertyUniqueID {
            get {
                return this.propertyUniqueIDField;
            }
            set {
                this.propertyUniqueIDField = value;
            }
        }
        
        /// <remarks/>
        public string PropertyName {
            get {
                return this.propertyNameField;
            }
            set {
                this.propertyNameField = value;
            }
        }
        
        /// <remarks/>
        public string PropertyType {
            get {
                return this.propertyTypeField;
            }
            set {
                this.propertyTypeField = value;
            }
        }
        
        /// <remarks/>
        public bool Required {
            get {
                return this.requiredField;
            }
            set {
                this.requiredField = value;
            }
        }
        
        /// <remarks/>
        public PropertyTextValue[] PossibleTextValues {
            get {
                return this.possibleTextValuesField;
            }
            set {
                this.possibleTextValuesField = value;
            }
        }
        
        /// <remarks/>
        public PropertyTextValue DefaultTextValue {
            get {
                return this.defaultTextValueField;
            }
            set {
                this.defaultTextValueField = value;
            }
        }
        
        /// <remarks/>
        public object SelectedValue {
            get {
                return this.selectedValueField;
            }
            set {
                this.selectedValueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class PropertyTextValue {
        
        private int iDPropertyTextValueField;
        
        private int iDProductPropertyTextValueRefinementField;
        
        private string textField;
        
        /// <remarks/>
        public int IDPropertyTextValue {
            get {
                return this.iDPropertyTextValueField;
            }
            set {
                this.iDPropertyTextValueField = value;
            }
        }
        
        /// <remarks/>
        public int IDProductPropertyTextValueRefinement {
            get {
                return this.iDProductPropertyTextValueRefinementField;
            }
            set {
                this.iDProductPropertyTextValueRefinementField = value;
            }
        }
        
        /// <remarks/>
        public string Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class OrderChangesResult : RequestResult {
        
        private OrderJS changedOrderField;
        
        private OrderChangeResult[] changesResultsField;
        
        /// <remarks/>
        public OrderJS ChangedOrder {
            get {
                return this.changedOrderField;
            }
            set {
                this.changedOrderField = value;
            }
        }
        
        /// <remarks/>
        public OrderChangeResult[] ChangesResults {
            get {
                return this.changesResultsField;
            }
            set {
                this.changesResultsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class OrderMethodsChangeResult : OrderChangeResult {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum EnumOrderChange {
        
        /// <remarks/>
        EDITITEMCOUNT,
        
        /// <remarks/>
        REMOVEITEM,
        
        /// <remarks/>
        RESTOREREMOVEDITEM,
        
        /// <remarks/>
        ADDITEM,
        
        /// <remarks/>
        CHANGEDELIVERY
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class OrderItemChange : OrderChange {
        
        private double newCountField;
        
        private string orderedProductUIDField;
        
        private string newProductUIDField;
        
        private ComponentGroup[] selectedAssemblyField;
        
        private PropertySelection[] selectedPropertiesField;
        
        /// <remarks/>
        public double NewCount {
            get {
                return this.newCountField;
            }
            set {
                this.newCountField = value;
            }
        }
        
        /// <remarks/>
        public string OrderedProductUID {
            get {
                return this.orderedProductUIDField;
            }
            set {
                this.orderedProductUIDField = value;
            }
        }
        
        /// <remarks/>
        public string NewProductUID {
            get {
                return this.newProductUIDField;
            }
            set {
                this.newProductUIDField = value;
            }
        }
        
        /// <remarks/>
        public ComponentGroup[] SelectedAssembly {
            get {
                return this.selectedAssemblyField;
            }
            set {
                this.selectedAssemblyField = value;
            }
        }
        
        /// <remarks/>
        public PropertySelection[] SelectedProperties {
            get {
                return this.selectedPropertiesField;
            }
            set {
                this.selectedPropertiesField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class OrderMethodChange : OrderChange {
        
        private string newMethodUIDField;
        
        /// <remarks/>
        public string NewMethodUID {
            get {
                return this.newMethodUIDField;
            }
            set {
                this.newMethodUIDField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum EnumItemPriceOption {
        
        /// <remarks/>
        FROM_ORDER,
        
        /// <remarks/>
        RECALCULATE,
        
        /// <remarks/>
        GIVEN_UNIT
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class OrderItemChangeOptions : OrderOneChangeOptions {
        
        private EnumItemPriceOption priceOptionField;
        
        private double priceField;
        
        private double priceWithVatField;
        
        /// <remarks/>
        public EnumItemPriceOption PriceOption {
            get {
                return this.priceOptionField;
            }
            set {
                this.priceOptionField = value;
            }
        }
        
        /// <remarks/>
        public double Price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
            }
        }
        
        /// <remarks/>
        public double PriceWithVat {
            get {
                return this.priceWithVatField;
            }
            set {
                this.priceWithVatField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class OrderMethodChangeOptions : OrderOneChangeOptions {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class OrderChangesOptions : OrderChangesOptionBase {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum SpSalesIncentiveMismatchMode {
        
        /// <remarks/>
        KEEP,
        
        /// <remarks/>
        REMOVE
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Delivery {
        
        private string deliveryMethodUIDField;
        
        private string zpusobDopravyField;
        
        private string deliveryPointNameField;
        
        private string expCodeField;
        
        private string cenaField;
        
        private string cenaDphField;
        
        /// <remarks/>
        public string DeliveryMethodUID {
            get {
                return this.deliveryMethodUIDField;
            }
            set {
                this.deliveryMethodUIDField = value;
            }
        }
        
        /// <remarks/>
        public string zpusobDopravy {
            get {
                return this.zpusobDopravyField;
            }
            set {
                this.zpusobDopravyField = value;
            }
        }
        
        /// <remarks/>
        public string DeliveryPointName {
            get {
                return this.deliveryPointNameField;
            }
            set {
                this.deliveryPointNameField = value;
            }
        }
        
        /// <remarks/>
        public string ExpCode {
            get {
                return this.expCodeField;
            }
            set {
                this.expCodeField = value;
            }
        }
        
        /// <remarks/>
        public string cena {
            get {
                return this.cenaField;
            }
            set {
                this.cenaField = value;
            }
        }
        
        /// <remarks/>
        public string cenaDph {
            get {
                return this.cenaDphField;
            }
            set {
                this.cenaDphField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ShippingPackaging {
        
        private string postovneField;
        
        private string postovneDphField;
        
        private string balneField;
        
        private string balneDphField;
        
        private double postagePriceField;
        
        private double postagePriceWithVATField;
        
        private double packingPriceField;
        
        private double packingPriceWithVATField;
        
        /// <remarks/>
        public string postovne {
            get {
                return this.postovneField;
            }
            set {
                this.postovneField = value;
            }
        }
        
        /// <remarks/>
        public string postovneDph {
            get {
                return this.postovneDphField;
            }
            set {
                this.postovneDphField = value;
            }
        }
        
        /// <remarks/>
        public string balne {
            get {
                return this.balneField;
            }
            set {
                this.balneField = value;
            }
        }
        
        /// <remarks/>
        public string balneDph {
            get {
                return this.balneDphField;
            }
            set {
                this.balneDphField = value;
            }
        }
        
        /// <remarks/>
        public double PostagePrice {
            get {
                return this.postagePriceField;
            }
            set {
                this.postagePriceField = value;
            }
        }
        
        /// <remarks/>
        public double PostagePriceWithVAT {
            get {
                return this.postagePriceWithVATField;
            }
            set {
                this.postagePriceWithVATField = value;
            }
        }
        
        /// <remarks/>
        public double PackingPrice {
            get {
                return this.packingPriceField;
            }
            set {
                this.packingPriceField = value;
            }
        }
        
        /// <remarks/>
        public double PackingPriceWithVAT {
            get {
                return this.packingPriceWithVATField;
            }
            set {
                this.packingPriceWithVATField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class EETUctenka {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class SumOfOrderPrices {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class CssDefinition {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class CssVariable {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class NamedVariant {
    }
}

#pragma warning restore 1591
