namespace Quaretix.InShop.Designer.Modules.Orders.webadmin {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Payment {
        
        private string zpusobPlatbyField;
        
        private string poplatekField;
        
        private string cenaSpoluField;
        
        private string poplatekDphField;
        
        private string sazbaDphField;
        
        private string zakladDaneField;
        
        private string prajataDneField;
        
        private string variabilnySymbolField;
        
        private string statusField;
        
        private bool hasStatusChangeLogRecordsField;
        
        private string paymentMethodUIDField;

        private bool isPaymentAcceptedField;

        public string zpusobPlatby {
            get {
                return this.zpusobPlatbyField;
            }
            set {
                this.zpusobPlatbyField = value;
            }
        }
        
        public string poplatek {
            get {
                return this.poplatekField;
            }
            set {
                this.poplatekField = value;
            }
        }
        
        public string cenaSpolu {
            get {
                return this.cenaSpoluField;
            }
            set {
                this.cenaSpoluField = value;
            }
        }
        
        public string poplatekDph {
            get {
                return this.poplatekDphField;
            }
            set {
                this.poplatekDphField = value;
            }
        }
        
        public string sazbaDph {
            get {
                return this.sazbaDphField;
            }
            set {
                this.sazbaDphField = value;
            }
        }
        
        public string zakladDane {
            get {
                return this.zakladDaneField;
            }
            set {
                this.zakladDaneField = value;
            }
        }
        
        public string prajataDne {
            get {
                return this.prajataDneField;
            }
            set {
                this.prajataDneField = value;
            }
        }
        
        public string variabilnySymbol {
            get {
                return this.variabilnySymbolField;
            }
            set {
                this.variabilnySymbolField = value;
            }
        }
        
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        public bool hasStatusChangeLogRecords {
            get {
                return this.hasStatusChangeLogRecordsField;
            }
            set {
                this.hasStatusChangeLogRecordsField = value;
            }
        }
        
        public string PaymentMethodUID {
            get {
                return this.paymentMethodUIDField;
            }
            set {
                this.paymentMethodUIDField = value;
            }
        }

        public bool IsPaymentAccepted {
            get {
                return this.isPaymentAcceptedField;
            }
            set {
                this.isPaymentAcceptedField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class AppliedDiscount {
        
        private string guidField;
        
        private string discountTypeField;
        
        private double discountValueField;
        
        private double discountValueWithVatField;
        
        private double vatRateValueField;
        
        private double relativeDiscountField;
        
        private bool freeShippingField;
        
        private string labelField;
        
        private string codeField;
        
        private string paramsField;
        
        private string remarkField;

        private string detailsField;

        private bool wasInOriginalField;

        private bool cancelledField;

        public string guid {
            get {
                return this.guidField;
            }
            set {
                this.guidField = value;
            }
        }
        
        public string DiscountType {
            get {
                return this.discountTypeField;
            }
            set {
                this.discountTypeField = value;
            }
        }
        
        public double DiscountValue {
            get {
                return this.discountValueField;
            }
            set {
                this.discountValueField = value;
            }
        }
        
        public double DiscountValueWithVat {
            get {
                return this.discountValueWithVatField;
            }
            set {
                this.discountValueWithVatField = value;
            }
        }
        
        public double VatRateValue {
            get {
                return this.vatRateValueField;
            }
            set {
                this.vatRateValueField = value;
            }
        }
        
        public double RelativeDiscount {
            get {
                return this.relativeDiscountField;
            }
            set {
                this.relativeDiscountField = value;
            }
        }
        
        public bool FreeShipping {
            get {
                return this.freeShippingField;
            }
            set {
                this.freeShippingField = value;
            }
        }
        
        public string Label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
            }
        }
        
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        public string Params {
            get {
                return this.paramsField;
            }
            set {
                this.paramsField = value;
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

        public string Details {
            get {
                return this.detailsField;
            }
            set {
                this.detailsField = value;
            }
        }
        
        public bool WasInOriginal {
            get {
                return this.wasInOriginalField;
            }
            set {
                this.wasInOriginalField = value;
            }
        }
        
        public bool Cancelled {
            get {
                return this.cancelledField;
            }
            set {
                this.cancelledField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class OptionalField {
        
        private string nameField;
        
        private string valueField;
        
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Component {
        
        private int iDComponentGroupField;
        
        private string componentGroupField;
        
        private string catalogueNumberField;
        
        private string nameField;
        
        private double piecesField;
        
        private string piecePriceField;
        
        private string piecePriceWithVATField;
        
        private string totalExtraPayWithVatField;
        
        private string allPiecesPriceField;
        
        private string allPiecesPriceWithVATField;
        
        private string vatRateField;
        
        private string vatRateValueField;

        private string measurementUnitField;

        private double vATRateValueField;

        public int IDComponentGroup {
            get {
                return this.iDComponentGroupField;
            }
            set {
                this.iDComponentGroupField = value;
            }
        }
        
        public string ComponentGroup {
            get {
                return this.componentGroupField;
            }
            set {
                this.componentGroupField = value;
            }
        }
        
        public string CatalogueNumber {
            get {
                return this.catalogueNumberField;
            }
            set {
                this.catalogueNumberField = value;
            }
        }
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public double Pieces {
            get {
                return this.piecesField;
            }
            set {
                this.piecesField = value;
            }
        }
        
        public string PiecePrice {
            get {
                return this.piecePriceField;
            }
            set {
                this.piecePriceField = value;
            }
        }
        
        public string PiecePriceWithVAT {
            get {
                return this.piecePriceWithVATField;
            }
            set {
                this.piecePriceWithVATField = value;
            }
        }
        
        public string TotalExtraPayWithVat {
            get {
                return this.totalExtraPayWithVatField;
            }
            set {
                this.totalExtraPayWithVatField = value;
            }
        }
        
        public string AllPiecesPrice {
            get {
                return this.allPiecesPriceField;
            }
            set {
                this.allPiecesPriceField = value;
            }
        }
        
        public string AllPiecesPriceWithVAT {
            get {
                return this.allPiecesPriceWithVATField;
            }
            set {
                this.allPiecesPriceWithVATField = value;
            }
        }
        
        public string VatRate {
            get {
                return this.vatRateField;
            }
            set {
                this.vatRateField = value;
            }
        }
        
        public string VatRateValue {
            get {
                return this.vatRateValueField;
            }
            set {
                this.vatRateValueField = value;
            }
        }

        public string MeasurementUnit {
            get {
                return this.measurementUnitField;
            }
            set {
                this.measurementUnitField = value;
            }
        }

        public double VATRateValue {
            get {
                return this.vATRateValueField;
            }
            set {
                this.vATRateValueField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Property {
        
        private string propertyNameField;
        
        private string valueField;
        
        private string chargeWithVATField;
        
        public string PropertyName {
            get {
                return this.propertyNameField;
            }
            set {
                this.propertyNameField = value;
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
        
        public string ChargeWithVAT {
            get {
                return this.chargeWithVATField;
            }
            set {
                this.chargeWithVATField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class OrderedItem {
        
        private string uniqueIDField;
        
        private string productUIDField;
        
        private string catalogueNumberField;
        
        private string nameField;
        
        private string pictureField;
        
        private string thumbnailField;
        
        private string piecePriceField;
        
        private string piecePriceWithVATField;
        
        private double piecesField;
        
        private string allPiecesPriceField;
        
        private string allPiecesPriceWithVATField;
        
        private double vATRateValueField;
        
        private string measurementUnitField;
        
        private string cenaBoduField;
        
        private string priplatkyField;
        
        private bool wasInOriginalOrderField;
        
        private bool cancelledField;
        
        private double originalPiecesField;
        
        private bool asGiftField;
        
        private bool buyedForPointsField;
        
        private double priceInPointsField;
        
        private bool isCommittedField;
        
        private Property[] propertiesField;
        
        private Component[] componentsField;
        
        public string UniqueID {
            get {
                return this.uniqueIDField;
            }
            set {
                this.uniqueIDField = value;
            }
        }
        
        public string ProductUID {
            get {
                return this.productUIDField;
            }
            set {
                this.productUIDField = value;
            }
        }
        
        public string CatalogueNumber {
            get {
                return this.catalogueNumberField;
            }
            set {
                this.catalogueNumberField = value;
            }
        }
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string Picture {
            get {
                return this.pictureField;
            }
            set {
                this.pictureField = value;
            }
        }
        
        public string Thumbnail {
            get {
                return this.thumbnailField;
            }
            set {
                this.thumbnailField = value;
            }
        }
        
        public string PiecePrice {
            get {
                return this.piecePriceField;
            }
            set {
                this.piecePriceField = value;
            }
        }
        
        public string PiecePriceWithVAT {
            get {
                return this.piecePriceWithVATField;
            }
            set {
                this.piecePriceWithVATField = value;
            }
        }
        
        public double Pieces {
            get {
                return this.piecesField;
            }
            set {
                this.piecesField = value;
            }
        }
        
        public string AllPiecesPrice {
            get {
                return this.allPiecesPriceField;
            }
            set {
                this.allPiecesPriceField = value;
            }
        }
        
        public string AllPiecesPriceWithVAT {
            get {
                return this.allPiecesPriceWithVATField;
            }
            set {
                this.allPiecesPriceWithVATField = value;
            }
        }
        
        public double VATRateValue {
            get {
                return this.vATRateValueField;
            }
            set {
                this.vATRateValueField = value;
            }
        }
        
        public string MeasurementUnit {
            get {
                return this.measurementUnitField;
            }
            set {
                this.measurementUnitField = value;
            }
        }
        
        public string cenaBodu {
            get {
                return this.cenaBoduField;
            }
            set {
                this.cenaBoduField = value;
            }
        }
        
        public string priplatky {
            get {
                return this.priplatkyField;
            }
            set {
                this.priplatkyField = value;
            }
        }
        
        public bool WasInOriginalOrder {
            get {
                return this.wasInOriginalOrderField;
            }
            set {
                this.wasInOriginalOrderField = value;
            }
        }
        
        public bool Cancelled {
            get {
                return this.cancelledField;
            }
            set {
                this.cancelledField = value;
            }
        }
        
        public double OriginalPieces {
            get {
                return this.originalPiecesField;
            }
            set {
                this.originalPiecesField = value;
            }
        }
        
        public bool AsGift {
            get {
                return this.asGiftField;
            }
            set {
                this.asGiftField = value;
            }
        }
        
        public bool BuyedForPoints {
            get {
                return this.buyedForPointsField;
            }
            set {
                this.buyedForPointsField = value;
            }
        }
        
        public double PriceInPoints {
            get {
                return this.priceInPointsField;
            }
            set {
                this.priceInPointsField = value;
            }
        }
        
        public bool IsCommitted {
            get {
                return this.isCommittedField;
            }
            set {
                this.isCommittedField = value;
            }
        }
        
        public Property[] properties {
            get {
                return this.propertiesField;
            }
            set {
                this.propertiesField = value;
            }
        }
        
        public Component[] components {
            get {
                return this.componentsField;
            }
            set {
                this.componentsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DeliveryAddress))]
    public partial class InvoiceAddress {
        
        private string firmaField;
        
        private string jmenoField;
        
        private string adresaField;
        
        private string telefonField;
        
        private string emailField;
        
        private string firmNameField;
        
        private string firstNameField;
        
        private string surnameField;
        
        private string streetField;
        
        private string streetNoField;
        
        private string streetNo2Field;
        
        private string cityField;
        
        private string zipCodeField;
        
        private string countryField;
        
        private string taxIDField;

        private string companyIDField;

        public string firma {
            get {
                return this.firmaField;
            }
            set {
                this.firmaField = value;
            }
        }
        
        public string jmeno {
            get {
                return this.jmenoField;
            }
            set {
                this.jmenoField = value;
            }
        }
        
        public string adresa {
            get {
                return this.adresaField;
            }
            set {
                this.adresaField = value;
            }
        }
        
        public string telefon {
            get {
                return this.telefonField;
            }
            set {
                this.telefonField = value;
            }
        }
        
        public string email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        public string FirmName {
            get {
                return this.firmNameField;
            }
            set {
                this.firmNameField = value;
            }
        }
        
        public string FirstName {
            get {
                return this.firstNameField;
            }
            set {
                this.firstNameField = value;
            }
        }
        
        public string Surname {
            get {
                return this.surnameField;
            }
            set {
                this.surnameField = value;
            }
        }
        
        public string Street {
            get {
                return this.streetField;
            }
            set {
                this.streetField = value;
            }
        }
        
        public string StreetNo {
            get {
                return this.streetNoField;
            }
            set {
                this.streetNoField = value;
            }
        }
        
        public string StreetNo2 {
            get {
                return this.streetNo2Field;
            }
            set {
                this.streetNo2Field = value;
            }
        }
        
        public string City {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }
        
        public string ZipCode {
            get {
                return this.zipCodeField;
            }
            set {
                this.zipCodeField = value;
            }
        }
        
        public string Country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
            }
        }
        
        public string TaxID {
            get {
                return this.taxIDField;
            }
            set {
                this.taxIDField = value;
            }
        }
        
        public string CompanyID {
            get {
                return this.companyIDField;
            }
            set {
                this.companyIDField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class DeliveryAddress : InvoiceAddress {
        
        private bool isEqualAsInvoiceField;
        
        public bool IsEqualAsInvoice {
            get {
                return this.isEqualAsInvoiceField;
            }
            set {
                this.isEqualAsInvoiceField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Price {
        
        private string cenaObsahuField;
        
        private string cenaObsahuDphField;
        
        private string cenaSpoluField;
        
        private string cenaSpoluDphField;
        
        private string priplatkyField;
        
        private string bodyUtraceneField;
        
        private string bodyZiskaneField;
        
        private string slevaField;
        
        private double itemsPriceField;
        
        private double itemsPriceWithVATField;
        
        private double fullPriceField;

        private double fullPriceWithVATField;

        public string cenaObsahu {
            get {
                return this.cenaObsahuField;
            }
            set {
                this.cenaObsahuField = value;
            }
        }
        
        public string cenaObsahuDph {
            get {
                return this.cenaObsahuDphField;
            }
            set {
                this.cenaObsahuDphField = value;
            }
        }
        
        public string cenaSpolu {
            get {
                return this.cenaSpoluField;
            }
            set {
                this.cenaSpoluField = value;
            }
        }
        
        public string cenaSpoluDph {
            get {
                return this.cenaSpoluDphField;
            }
            set {
                this.cenaSpoluDphField = value;
            }
        }
        
        public string priplatky {
            get {
                return this.priplatkyField;
            }
            set {
                this.priplatkyField = value;
            }
        }
        
        public string bodyUtracene {
            get {
                return this.bodyUtraceneField;
            }
            set {
                this.bodyUtraceneField = value;
            }
        }
        
        public string bodyZiskane {
            get {
                return this.bodyZiskaneField;
            }
            set {
                this.bodyZiskaneField = value;
            }
        }
        
        public string sleva {
            get {
                return this.slevaField;
            }
            set {
                this.slevaField = value;
            }
        }
        
        public double ItemsPrice {
            get {
                return this.itemsPriceField;
            }
            set {
                this.itemsPriceField = value;
            }
        }
        
        public double ItemsPriceWithVAT {
            get {
                return this.itemsPriceWithVATField;
            }
            set {
                this.itemsPriceWithVATField = value;
            }
        }
        
        public double FullPrice {
            get {
                return this.fullPriceField;
            }
            set {
                this.fullPriceField = value;
            }
        }
        
        public double FullPriceWithVAT {
            get {
                return this.fullPriceWithVATField;
            }
            set {
                this.fullPriceWithVATField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class BasicParams {
        
        private int numberField;
        
        private string documentNumberField;
        
        private int statusField;
        
        private int innerStatusField;
        
        private bool hasStatusLogRecordsField;
        
        private bool hasContentChangeLogRecordsField;
        
        private string datumVytvoreniField;
        
        private string datumPrijetiField;
        
        private string datumVyrizeniField;
        
        private string datumZmenyStavuField;
        
        private bool stornoField;
        
        private bool zuctovanoField;
        
        private bool predobjednavkaField;
        
        private string noteField;
        
        private string reportField;
        
        private bool cancelRequestedField;
        
        private string currencyField;
        
        private int accountIDField;
        
        private string domainField;
        
        private Price priceField;
        
        private Price originalPriceField;
        
        private DeliveryAddress deliveryAddressField;
        
        private InvoiceAddress invoiceAddressField;
        
        private InvoiceAddress contactAddressField;
        
        private OrderedItem[] orderedItemsField;
        
        private OptionalField[] optionalFieldsField;
        
        private AppliedDiscount[] appliedDiscountsField;
        
        private Payment paymentField;
        
        private Delivery deliveryField;
        
        private ShippingPackaging shippingPackagingField;
        
        private bool povinnostEETField;
        
        private EETUctenka eetUctenkaField;

        private EETUctenka[] eetUctenkyField;

        public int number {
            get {
                return this.numberField;
            }
            set {
                this.numberField = value;
            }
        }
        
        public string documentNumber {
            get {
                return this.documentNumberField;
            }
            set {
                this.documentNumberField = value;
            }
        }
        
        public int status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        public int innerStatus {
            get {
                return this.innerStatusField;
            }
            set {
                this.innerStatusField = value;
            }
        }
        
        public bool hasStatusLogRecords {
            get {
                return this.hasStatusLogRecordsField;
            }
            set {
                this.hasStatusLogRecordsField = value;
            }
        }
        
        public bool hasContentChangeLogRecords {
            get {
                return this.hasContentChangeLogRecordsField;
            }
            set {
                this.hasContentChangeLogRecordsField = value;
            }
        }
        
        public string datumVytvoreni {
            get {
                return this.datumVytvoreniField;
            }
            set {
                this.datumVytvoreniField = value;
            }
        }
        
        public string datumPrijeti {
            get {
                return this.datumPrijetiField;
            }
            set {
                this.datumPrijetiField = value;
            }
        }
        
        public string datumVyrizeni {
            get {
                return this.datumVyrizeniField;
            }
            set {
                this.datumVyrizeniField = value;
            }
        }
        
        public string datumZmenyStavu {
            get {
                return this.datumZmenyStavuField;
            }
            set {
                this.datumZmenyStavuField = value;
            }
        }
        
        public bool storno {
            get {
                return this.stornoField;
            }
            set {
                this.stornoField = value;
            }
        }
        
        public bool zuctovano {
            get {
                return this.zuctovanoField;
            }
            set {
                this.zuctovanoField = value;
            }
        }
        
        public bool predobjednavka {
            get {
                return this.predobjednavkaField;
            }
            set {
                this.predobjednavkaField = value;
            }
        }
        
        public string note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
            }
        }
        
        public string report {
            get {
                return this.reportField;
            }
            set {
                this.reportField = value;
            }
        }
        
        public bool cancelRequested {
            get {
                return this.cancelRequestedField;
            }
            set {
                this.cancelRequestedField = value;
            }
        }
        
        public string currency {
            get {
                return this.currencyField;
            }
            set {
                this.currencyField = value;
            }
        }
        
        public int AccountID {
            get {
                return this.accountIDField;
            }
            set {
                this.accountIDField = value;
            }
        }
        
        public string domain {
            get {
                return this.domainField;
            }
            set {
                this.domainField = value;
            }
        }
        
        public Price price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
            }
        }
        
        public Price originalPrice {
            get {
                return this.originalPriceField;
            }
            set {
                this.originalPriceField = value;
            }
        }
        
        public DeliveryAddress deliveryAddress {
            get {
                return this.deliveryAddressField;
            }
            set {
                this.deliveryAddressField = value;
            }
        }
        
        public InvoiceAddress invoiceAddress {
            get {
                return this.invoiceAddressField;
            }
            set {
                this.invoiceAddressField = value;
            }
        }
        
        public InvoiceAddress contactAddress {
            get {
                return this.contactAddressField;
            }
            set {
                this.contactAddressField = value;
            }
        }
        
        public OrderedItem[] orderedItems {
            get {
                return this.orderedItemsField;
            }
            set {
                this.orderedItemsField = value;
            }
        }
        
        public OptionalField[] optionalFields {
            get {
                return this.optionalFieldsField;
            }
            set {
                this.optionalFieldsField = value;
            }
        }
        
        public AppliedDiscount[] appliedDiscounts {
            get {
                return this.appliedDiscountsField;
            }
            set {
                this.appliedDiscountsField = value;
            }
        }
        
        public Payment payment {
            get {
                return this.paymentField;
            }
            set {
                this.paymentField = value;
            }
        }
        
        public Delivery delivery {
            get {
                return this.deliveryField;
            }
            set {
                this.deliveryField = value;
            }
        }
        
        public ShippingPackaging shippingPackaging {
            get {
                return this.shippingPackagingField;
            }
            set {
                this.shippingPackagingField = value;
            }
        }
        
        public bool povinnostEET {
            get {
                return this.povinnostEETField;
            }
            set {
                this.povinnostEETField = value;
            }
        }
        
        public EETUctenka eetUctenka {
            get {
                return this.eetUctenkaField;
            }
            set {
                this.eetUctenkaField = value;
            }
        }

        public EETUctenka[] eetUctenky {
            get {
                return this.eetUctenkyField;
            }
            set {
                this.eetUctenkyField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class OrderJS {
        
        private BasicParams basicParamsField;
        
        public BasicParams basicParams {
            get {
                return this.basicParamsField;
            }
            set {
                this.basicParamsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class MethodNameID {
        
        private int idField;
        
        private string uniqueIDField;

        private string nameField;

        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string UniqueID {
            get {
                return this.uniqueIDField;
            }
            set {
                this.uniqueIDField = value;
            }
        }
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderMethodsChangeResult))]
    public partial class OrderChangeResult {
        
        private OrderChange requestedChangeField;
        
        private bool resultField;
        
        private string errorField;
        
        private string messageField;
        
        private MethodNameID[] allEnabledDeliveriesField;
        
        private MethodNameID[] allEnabledPaymentsField;
        
        private MethodNameID[] deliveriesForPaymentField;
        
        private MethodNameID[] paymentsForDeliveryField;
        
        private string[] invalidDeliveryReasonsField;

        private string[] invalidPaymentReasonsField;

        public OrderChange RequestedChange {
            get {
                return this.requestedChangeField;
            }
            set {
                this.requestedChangeField = value;
            }
        }
        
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
        
        public string Message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
        
        public MethodNameID[] AllEnabledDeliveries {
            get {
                return this.allEnabledDeliveriesField;
            }
            set {
                this.allEnabledDeliveriesField = value;
            }
        }
        
        public MethodNameID[] AllEnabledPayments {
            get {
                return this.allEnabledPaymentsField;
            }
            set {
                this.allEnabledPaymentsField = value;
            }
        }
        
        public MethodNameID[] DeliveriesForPayment {
            get {
                return this.deliveriesForPaymentField;
            }
            set {
                this.deliveriesForPaymentField = value;
            }
        }
        
        public MethodNameID[] PaymentsForDelivery {
            get {
                return this.paymentsForDeliveryField;
            }
            set {
                this.paymentsForDeliveryField = value;
            }
        }
        
        public string[] InvalidDeliveryReasons {
            get {
                return this.invalidDeliveryReasonsField;
            }
            set {
                this.invalidDeliveryReasonsField = value;
            }
        }

        public string[] InvalidPaymentReasons {
            get {
                return this.invalidPaymentReasonsField;
            }
            set {
                this.invalidPaymentReasonsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderItemChange))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderMethodChange))]
    public abstract partial class OrderChange {
        
        private System.Guid guidField;
        
        private EnumOrderChange changeTypeField;
        
        private OrderOneChangeOptions optionsField;
        
        public System.Guid Guid {
            get {
                return this.guidField;
            }
            set {
                this.guidField = value;
            }
        }
        
        public EnumOrderChange ChangeType {
            get {
                return this.changeTypeField;
            }
            set {
                this.changeTypeField = value;
            }
        }
        
        public OrderOneChangeOptions Options {
            get {
                return this.optionsField;
            }
            set {
                this.optionsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderItemChangeOptions))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderMethodChangeOptions))]
    public abstract partial class OrderOneChangeOptions : OrderChangesOptionBase {
        
        private bool allowDeliveryPaymentMismatchField;
        
        private bool allowChangeFinishedOrdersField;
        
        private bool allowChangeFinishedPaymentField;

        private SpSalesIncentiveMismatchMode incentiveMismatchModeField;

        public bool AllowDeliveryPaymentMismatch {
            get {
                return this.allowDeliveryPaymentMismatchField;
            }
            set {
                this.allowDeliveryPaymentMismatchField = value;
            }
        }
        
        public bool AllowChangeFinishedOrders {
            get {
                return this.allowChangeFinishedOrdersField;
            }
            set {
                this.allowChangeFinishedOrdersField = value;
            }
        }
        
        public bool AllowChangeFinishedPayment {
            get {
                return this.allowChangeFinishedPaymentField;
            }
            set {
                this.allowChangeFinishedPaymentField = value;
            }
        }
        
        public SpSalesIncentiveMismatchMode IncentiveMismatchMode {
            get {
                return this.incentiveMismatchModeField;
            }
            set {
                this.incentiveMismatchModeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderChangesOptions))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderOneChangeOptions))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderItemChangeOptions))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderMethodChangeOptions))]
    public abstract partial class OrderChangesOptionBase {
    }
    
}
