namespace WS.YurticiKargo {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.9149")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://yurticikargo.com.tr/ShippingOrderDispatcherServices")]
    public partial class cancelReturnShipmentCode {
        
        private string wsUserNameField;
        
        private string wsPasswordField;
        
        private string wsLanguageField;
        
        private string fieldNameField;
        
        private string returnCodeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string wsUserName {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.wsUserNameField;
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set {
                this.wsUserNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string wsPassword {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.wsPasswordField;
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set {
                this.wsPasswordField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string wsLanguage {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.wsLanguageField;
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set {
                this.wsLanguageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string fieldName {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.fieldNameField;
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set {
                this.fieldNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string returnCode {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.returnCodeField;
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set {
                this.returnCodeField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.9149")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://yurticikargo.com.tr/ShippingOrderDispatcherServices")]
    public partial class saveReturnShipmentCodeResponse {
        
        private extendedBaseResultVO extendedBaseResultVOField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public extendedBaseResultVO ExtendedBaseResultVO {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.extendedBaseResultVOField;
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set {
                this.extendedBaseResultVOField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.9149")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(extendedBaseResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(XEDocumentResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(shippingDeliveryResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(shippingCancelResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(shippingOrderResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(shipmentDeliveryResultVO))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://yurticikargo.com.tr/ShippingOrderDispatcherServices")]
    public partial class baseResultVO {
        
        private string outFlagField;
        
        private string outResultField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string outFlag {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.outFlagField;
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set {
                this.outFlagField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string outResult {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.outResultField;
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set {
                this.outResultField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.9149")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(XEDocumentResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(shippingDeliveryResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(shippingCancelResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(shippingOrderResultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(shipmentDeliveryResultVO))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://yurticikargo.com.tr/ShippingOrderDispatcherServices")]
    public partial class extendedBaseResultVO : baseResultVO {
        
        private string errCodeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string errCode {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.errCodeField;
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set {
                this.errCodeField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.9149")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://yurticikargo.com.tr/ShippingOrderDispatcherServices")]
    public partial class XEDocumentResponse : extendedBaseResultVO {
        
        private string transactionChannelField;
        
        private string projectIdField;
        
        private string jobIdField;
        
        private string docIdField;
        
        private string docNumberField;
        
        private string tempListOrderSeqField;
        
        private string routingFlagField;
        
        private XESpecialField[] docFieldArrayField;
        
        private XEDocCargo[] docCargoV2ArrayField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string transactionChannel {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.transactionChannelField;
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set {
                this.transactionChannelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string projectId {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.projectIdField;
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set {
                this.projectIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string jobId {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.jobIdField;
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set {
                this.jobIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string docId {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.docIdField;
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set {
                this.docIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string docNumber {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.docNumberField;
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set {
                this.docNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tempListOrderSeq {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.tempListOrderSeqField;
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set {
                this.tempListOrderSeqField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string routingFlag {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.routingFlagField;
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set {
                this.routingFlagField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("docFieldArray", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public XESpecialField[] docFieldArray {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.docFieldArrayField;
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set {
                this.docFieldArrayField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("docCargoV2Array", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public XEDocCargo[] docCargoV2Array {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.docCargoV2ArrayField;
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set {
                this.docCargoV2ArrayField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.9149")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://yurticikargo.com.tr/ShippingOrderDispatcherServices")]
    public partial class XESpecialField {
        
        private string specialFieldNameField;
        
        private string specialFieldValueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string specialFieldName {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.specialFieldNameField;
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set {
                this.specialFieldNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string specialFieldValue {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.specialFieldValueField;
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set {
                this.specialFieldValueField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.9149")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://yurticikargo.com.tr/ShippingOrderDispatcherServices")]
    public partial class XEDocCargo {
        
        private string barcodeStringValueField;
        
        private string docCargoZplField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string barcodeStringValue {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.barcodeStringValueField;
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set {
                this.barcodeStringValueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string docCargoZpl {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.docCargoZplField;
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set {
                this.docCargoZplField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.9149")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://yurticikargo.com.tr/ShippingOrderDispatcherServices")]
    public partial class shippingDeliveryResultVO : extendedBaseResultVO {
        
        private long countField;
        
        private long senderCustIdField;
        
        private shippingDeliveryDetailVO[] shippingDeliveryDetailVOField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long count {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.countField;
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set {
                this.countField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long senderCustId {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.senderCustIdField;
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set {
                this.senderCustIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("shippingDeliveryDetailVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public shippingDeliveryDetailVO[] shippingDeliveryDetailVO {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.shippingDeliveryDetailVOField;
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set {
                this.shippingDeliveryDetailVOField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.9149")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://yurticikargo.com.tr/ShippingOrderDispatcherServices")]
    public partial class shippingDeliveryDetailVO {
        
        private string cargoKeyField;
        
        private int errCodeField;
        
        private bool errCodeFieldSpecified;
        
        private string errMessageField;
        
        private string invoiceKeyField;
        
        private long jobIdField;
        
        private int operationCodeField;
        
        private bool operationCodeFieldSpecified;
        
        private string operationMessageField;
        
        private string operationStatusField;
        
        private ShippingDeliveryItemDetailVO shippingDeliveryItemDetailVOField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cargoKey {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.cargoKeyField;
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set {
                this.cargoKeyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int errCode {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.errCodeField;
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set {
                this.errCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool errCodeSpecified {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.errCodeFieldSpecified;
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set {
                this.errCodeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string errMessage {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.errMessageField;
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set {
                this.errMessageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string invoiceKey {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.invoiceKeyField;
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set {
                this.invoiceKeyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long jobId {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.jobIdField;
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set {
                this.jobIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int operationCode {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.operationCodeField;
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set {
                this.operationCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool operationCodeSpecified {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.operationCodeFieldSpecified;
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set {
                this.operationCodeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string operationMessage {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.operationMessageField;
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set {
                this.operationMessageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string operationStatus {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.operationStatusField;
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set {
                this.operationStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ShippingDeliveryItemDetailVO shippingDeliveryItemDetailVO {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.shippingDeliveryItemDetailVOField;
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set {
                this.shippingDeliveryItemDetailVOField = value;
            }
        }
    }
}
