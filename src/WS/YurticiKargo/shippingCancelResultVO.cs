namespace WS.YurticiKargo {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.9149")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://yurticikargo.com.tr/ShippingOrderDispatcherServices")]
    public partial class shippingCancelResultVO : extendedBaseResultVO {
        
        private long countField;
        
        private long senderCustIdField;
        
        private shippingCancelDetailVO[] shippingCancelDetailVOField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long count {
            get {
                return this.countField;
            }
            set {
                this.countField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long senderCustId {
            get {
                return this.senderCustIdField;
            }
            set {
                this.senderCustIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("shippingCancelDetailVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public shippingCancelDetailVO[] shippingCancelDetailVO {
            get {
                return this.shippingCancelDetailVOField;
            }
            set {
                this.shippingCancelDetailVOField = value;
            }
        }
    }
}
