#pragma warning disable 1591

namespace Quaretix.InShop.Designer.Modules.Orders.dashoboardservices {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class OrdersStateResponse : ResultResponse {
        
        private OrdersState newOrdersField;
        
        private OrdersState toDayOrdersField;
        
        private OrdersState monthOrdersField;
        
        private System.DateTime lastOrdersDownloadField;
        
        /// <remarks/>
        public OrdersState NewOrders {
            get {
                return this.newOrdersField;
            }
            set {
                this.newOrdersField = value;
            }
        }
        
        /// <remarks/>
        public OrdersState ToDayOrders {
            get {
                return this.toDayOrdersField;
            }
            set {
                this.toDayOrdersField = value;
            }
        }
        
        /// <remarks/>
        public OrdersState MonthOrders {
            get {
                return this.monthOrdersField;
            }
            set {
                this.monthOrdersField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime LastOrdersDownload {
            get {
                return this.lastOrdersDownloadField;
            }
            set {
                this.lastOrdersDownloadField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class LastISObjectChangeResult : ResultResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class AgendChangeResult : ResultResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class CatalogueUploadDateResult : ResultResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum EetTransferRecordState {
        
        /// <remarks/>
        NotTransfered,
        
        /// <remarks/>
        StandardRequestOk,
        
        /// <remarks/>
        ResultReceived,
        
        /// <remarks/>
        TransferFailed
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum EetTransferType {
        
        /// <remarks/>
        Standard
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum EnumEETStatus {
        
        /// <remarks/>
        OK,
        
        /// <remarks/>
        ERROR
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum EnumEetInsertMethod {
        
        /// <remarks/>
        Automatic,
        
        /// <remarks/>
        Manual
    }
}

#pragma warning restore 1591
