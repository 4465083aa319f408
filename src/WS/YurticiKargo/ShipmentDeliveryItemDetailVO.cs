namespace WS.YurticiKargo {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.9149")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://yurticikargo.com.tr/ShippingOrderDispatcherServices")]
    public partial class ShipmentDeliveryItemDetailVO : ShippingDeliveryItemDetailVO {
        
        private string estimatedDeliveryDateField;
        
        private string estimatedDeliveryTimeField;
        
        private string perfCFlagField;
        
        private string delivDurationWorkDayField;
        
        private string delivDurationField;
        
        private string perfLateCEventField;
        
        private string perfLateCReasonField;
        
        private string receiverPhoneField;
        
        private string receiverGsmField;
        
        private string shipmentDistanceField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string estimatedDeliveryDate {
            get {
                return this.estimatedDeliveryDateField;
            }
            set {
                this.estimatedDeliveryDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string estimatedDeliveryTime {
            get {
                return this.estimatedDeliveryTimeField;
            }
            set {
                this.estimatedDeliveryTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string perfCFlag {
            get {
                return this.perfCFlagField;
            }
            set {
                this.perfCFlagField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string delivDurationWorkDay {
            get {
                return this.delivDurationWorkDayField;
            }
            set {
                this.delivDurationWorkDayField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string delivDuration {
            get {
                return this.delivDurationField;
            }
            set {
                this.delivDurationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string perfLateCEvent {
            get {
                return this.perfLateCEventField;
            }
            set {
                this.perfLateCEventField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string perfLateCReason {
            get {
                return this.perfLateCReasonField;
            }
            set {
                this.perfLateCReasonField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string receiverPhone {
            get {
                return this.receiverPhoneField;
            }
            set {
                this.receiverPhoneField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string receiverGsm {
            get {
                return this.receiverGsmField;
            }
            set {
                this.receiverGsmField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string shipmentDistance {
            get {
                return this.shipmentDistanceField;
            }
            set {
                this.shipmentDistanceField = value;
            }
        }
    }
}
