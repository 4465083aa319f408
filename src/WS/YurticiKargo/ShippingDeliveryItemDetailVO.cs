namespace WS.YurticiKargo {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.9149")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://yurticikargo.com.tr/ShippingOrderDispatcherServices")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ShipmentDeliveryItemDetailVO))]
    public partial class ShippingDeliveryItemDetailVO {
        
        private string cargoKeyField;
        
        private string docIdField;
        
        private string invoiceNumberField;
        
        private string docNumberField;
        
        private string waybillNoField;
        
        private string documentDebitIdField;
        
        private string senderCustIdField;
        
        private string senderCustNameField;
        
        private string senderAddressTxtField;
        
        private string receiverCustIdField;
        
        private string receiverCustNameField;
        
        private string receiverAddressTxtField;
        
        private string documentDateField;
        
        private string documentTimeField;
        
        private string documentDelFlagField;
        
        private string receiverInfoField;
        
        private string docTypeField;
        
        private string docTypeExplanationField;
        
        private string contractIdField;
        
        private string trackingUrlField;
        
        private string cargoTypeField;
        
        private string cargoTypeExplanationField;
        
        private string pickupTypeField;
        
        private string pickupTypeExplanationField;
        
        private string deliveryTypeField;
        
        private string deliveryTypeExplanationField;
        
        private string deliveryDateField;
        
        private string deliveryTimeField;
        
        private string totalPriceField;
        
        private string totalVatField;
        
        private string totalAmountField;
        
        private string productField;
        
        private string totalDesiField;
        
        private string totalKgField;
        
        private string totalDesiKgField;
        
        private string totalCargoField;
        
        private string arrivalUnitIdField;
        
        private string arrivalUnitNameField;
        
        private string departureUnitIdField;
        
        private string departureUnitNameField;
        
        private string arrivalTrCenterUnitIdField;
        
        private string arrivalTrCenterNameField;
        
        private string departureTrCenterUnitIdField;
        
        private string departureTrCenterNameField;
        
        private string deliveryUnitIdField;
        
        private string deliveryUnitNameField;
        
        private string deliveryUnitTypeField;
        
        private string deliveryUnitTypeExplanationField;
        
        private string cargoEventIdField;
        
        private string cargoEventExplanationField;
        
        private string cargoReasonIdField;
        
        private string cargoReasonExplanationField;
        
        private string documentEventIdField;
        
        private string documentReasonIdField;
        
        private string documentEventExplanationField;
        
        private string documentReasonExplanationField;
        
        private string delInfoDeliveryFlagField;
        
        private string delInfoDelUnitIdField;
        
        private string delEmpNameField;
        
        private string delEmpIdField;
        
        private string rejectStatusField;
        
        private string rejectStatusExplanationField;
        
        private string rejectDescriptionField;
        
        private string rejectReasonExplanationField;
        
        private string returnDocIdField;
        
        private string returnDocumentDateField;
        
        private string returnDeliveryDateField;
        
        private string returnStatusField;
        
        private string returnStatusExplanationField;
        
        private InvDocFieldVO[] invDocFieldVOArrayField;
        
        private InvDocCargoVO[] invDocCargoVOArrayField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cargoKey {
            get {
                return this.cargoKeyField;
            }
            set {
                this.cargoKeyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string docId {
            get {
                return this.docIdField;
            }
            set {
                this.docIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string invoiceNumber {
            get {
                return this.invoiceNumberField;
            }
            set {
                this.invoiceNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string docNumber {
            get {
                return this.docNumberField;
            }
            set {
                this.docNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string waybillNo {
            get {
                return this.waybillNoField;
            }
            set {
                this.waybillNoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string documentDebitId {
            get {
                return this.documentDebitIdField;
            }
            set {
                this.documentDebitIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string senderCustId {
            get {
                return this.senderCustIdField;
            }
            set {
                this.senderCustIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string senderCustName {
            get {
                return this.senderCustNameField;
            }
            set {
                this.senderCustNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string senderAddressTxt {
            get {
                return this.senderAddressTxtField;
            }
            set {
                this.senderAddressTxtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string receiverCustId {
            get {
                return this.receiverCustIdField;
            }
            set {
                this.receiverCustIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string receiverCustName {
            get {
                return this.receiverCustNameField;
            }
            set {
                this.receiverCustNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string receiverAddressTxt {
            get {
                return this.receiverAddressTxtField;
            }
            set {
                this.receiverAddressTxtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string documentDate {
            get {
                return this.documentDateField;
            }
            set {
                this.documentDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string documentTime {
            get {
                return this.documentTimeField;
            }
            set {
                this.documentTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string documentDelFlag {
            get {
                return this.documentDelFlagField;
            }
            set {
                this.documentDelFlagField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string receiverInfo {
            get {
                return this.receiverInfoField;
            }
            set {
                this.receiverInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string docType {
            get {
                return this.docTypeField;
            }
            set {
                this.docTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string docTypeExplanation {
            get {
                return this.docTypeExplanationField;
            }
            set {
                this.docTypeExplanationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string contractId {
            get {
                return this.contractIdField;
            }
            set {
                this.contractIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string trackingUrl {
            get {
                return this.trackingUrlField;
            }
            set {
                this.trackingUrlField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cargoType {
            get {
                return this.cargoTypeField;
            }
            set {
                this.cargoTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cargoTypeExplanation {
            get {
                return this.cargoTypeExplanationField;
            }
            set {
                this.cargoTypeExplanationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string pickupType {
            get {
                return this.pickupTypeField;
            }
            set {
                this.pickupTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string pickupTypeExplanation {
            get {
                return this.pickupTypeExplanationField;
            }
            set {
                this.pickupTypeExplanationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string deliveryType {
            get {
                return this.deliveryTypeField;
            }
            set {
                this.deliveryTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string deliveryTypeExplanation {
            get {
                return this.deliveryTypeExplanationField;
            }
            set {
                this.deliveryTypeExplanationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string deliveryDate {
            get {
                return this.deliveryDateField;
            }
            set {
                this.deliveryDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string deliveryTime {
            get {
                return this.deliveryTimeField;
            }
            set {
                this.deliveryTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string totalPrice {
            get {
                return this.totalPriceField;
            }
            set {
                this.totalPriceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string totalVat {
            get {
                return this.totalVatField;
            }
            set {
                this.totalVatField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string totalAmount {
            get {
                return this.totalAmountField;
            }
            set {
                this.totalAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string product {
            get {
                return this.productField;
            }
            set {
                this.productField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string totalDesi {
            get {
                return this.totalDesiField;
            }
            set {
                this.totalDesiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string totalKg {
            get {
                return this.totalKgField;
            }
            set {
                this.totalKgField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string totalDesiKg {
            get {
                return this.totalDesiKgField;
            }
            set {
                this.totalDesiKgField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string totalCargo {
            get {
                return this.totalCargoField;
            }
            set {
                this.totalCargoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string arrivalUnitId {
            get {
                return this.arrivalUnitIdField;
            }
            set {
                this.arrivalUnitIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string arrivalUnitName {
            get {
                return this.arrivalUnitNameField;
            }
            set {
                this.arrivalUnitNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string departureUnitId {
            get {
                return this.departureUnitIdField;
            }
            set {
                this.departureUnitIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string departureUnitName {
            get {
                return this.departureUnitNameField;
            }
            set {
                this.departureUnitNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string arrivalTrCenterUnitId {
            get {
                return this.arrivalTrCenterUnitIdField;
            }
            set {
                this.arrivalTrCenterUnitIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string arrivalTrCenterName {
            get {
                return this.arrivalTrCenterNameField;
            }
            set {
                this.arrivalTrCenterNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string departureTrCenterUnitId {
            get {
                return this.departureTrCenterUnitIdField;
            }
            set {
                this.departureTrCenterUnitIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string departureTrCenterName {
            get {
                return this.departureTrCenterNameField;
            }
            set {
                this.departureTrCenterNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string deliveryUnitId {
            get {
                return this.deliveryUnitIdField;
            }
            set {
                this.deliveryUnitIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string deliveryUnitName {
            get {
                return this.deliveryUnitNameField;
            }
            set {
                this.deliveryUnitNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string deliveryUnitType {
            get {
                return this.deliveryUnitTypeField;
            }
            set {
                this.deliveryUnitTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string deliveryUnitTypeExplanation {
            get {
                return this.deliveryUnitTypeExplanationField;
            }
            set {
                this.deliveryUnitTypeExplanationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cargoEventId {
            get {
                return this.cargoEventIdField;
            }
            set {
                this.cargoEventIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cargoEventExplanation {
            get {
                return this.cargoEventExplanationField;
            }
            set {
                this.cargoEventExplanationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cargoReasonId {
            get {
                return this.cargoReasonIdField;
            }
            set {
                this.cargoReasonIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cargoReasonExplanation {
            get {
                return this.cargoReasonExplanationField;
            }
            set {
                this.cargoReasonExplanationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string documentEventId {
            get {
                return this.documentEventIdField;
            }
            set {
                this.documentEventIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string documentReasonId {
            get {
                return this.documentReasonIdField;
            }
            set {
                this.documentReasonIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string documentEventExplanation {
            get {
                return this.documentEventExplanationField;
            }
            set {
                this.documentEventExplanationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string documentReasonExplanation {
            get {
                return this.documentReasonExplanationField;
            }
            set {
                this.documentReasonExplanationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string delInfoDeliveryFlag {
            get {
                return this.delInfoDeliveryFlagField;
            }
            set {
                this.delInfoDeliveryFlagField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string delInfoDelUnitId {
            get {
                return this.delInfoDelUnitIdField;
            }
            set {
                this.delInfoDelUnitIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string delEmpName {
            get {
                return this.delEmpNameField;
            }
            set {
                this.delEmpNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string delEmpId {
            get {
                return this.delEmpIdField;
            }
            set {
                this.delEmpIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string rejectStatus {
            get {
                return this.rejectStatusField;
            }
            set {
                this.rejectStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string rejectStatusExplanation {
            get {
                return this.rejectStatusExplanationField;
            }
            set {
                this.rejectStatusExplanationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string rejectDescription {
            get {
                return this.rejectDescriptionField;
            }
            set {
                this.rejectDescriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string rejectReasonExplanation {
            get {
                return this.rejectReasonExplanationField;
            }
            set {
                this.rejectReasonExplanationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string returnDocId {
            get {
                return this.returnDocIdField;
            }
            set {
                this.returnDocIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string returnDocumentDate {
            get {
                return this.returnDocumentDateField;
            }
            set {
                this.returnDocumentDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string returnDeliveryDate {
            get {
                return this.returnDeliveryDateField;
            }
            set {
                this.returnDeliveryDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string returnStatus {
            get {
                return this.returnStatusField;
            }
            set {
                this.returnStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string returnStatusExplanation {
            get {
                return this.returnStatusExplanationField;
            }
            set {
                this.returnStatusExplanationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("invDocFieldVOArray", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public InvDocFieldVO[] invDocFieldVOArray {
            get {
                return this.invDocFieldVOArrayField;
            }
            set {
                this.invDocFieldVOArrayField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("invDocCargoVOArray", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public InvDocCargoVO[] invDocCargoVOArray {
            get {
                return this.invDocCargoVOArrayField;
            }
            set {
                this.invDocCargoVOArrayField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.9149")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://yurticikargo.com.tr/ShippingOrderDispatcherServices")]
    public partial class InvDocFieldVO {
        
        private string docIdField;
        
        private string fieldNameField;
        
        private string fieldNameExplanationField;
        
        private string fieldValueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string docId {
            get {
                return this.docIdField;
            }
            set {
                this.docIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string fieldName {
            get {
                return this.fieldNameField;
            }
            set {
                this.fieldNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string fieldNameExplanation {
            get {
                return this.fieldNameExplanationField;
            }
            set {
                this.fieldNameExplanationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string fieldValue {
            get {
                return this.fieldValueField;
            }
            set {
                this.fieldValueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.9149")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://yurticikargo.com.tr/ShippingOrderDispatcherServices")]
    public partial class InvDocCargoVO {
        
        private string unitIdField;
        
        private string unitNameField;
        
        private string eventIdField;
        
        private string eventNameField;
        
        private string reasonIdField;
        
        private string reasonNameField;
        
        private string eventDateField;
        
        private string eventTimeField;
        
        private string cityNameField;
        
        private string townNameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string unitId {
            get {
                return this.unitIdField;
            }
            set {
                this.unitIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string unitName {
            get {
                return this.unitNameField;
            }
            set {
                this.unitNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string eventId {
            get {
                return this.eventIdField;
            }
            set {
                this.eventIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string eventName {
            get {
                return this.eventNameField;
            }
            set {
                this.eventNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string reasonId {
            get {
                return this.reasonIdField;
            }
            set {
                this.reasonIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string reasonName {
            get {
                return this.reasonNameField;
            }
            set {
                this.reasonNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string eventDate {
            get {
                return this.eventDateField;
            }
            set {
                this.eventDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string eventTime {
            get {
                return this.eventTimeField;
            }
            set {
                this.eventTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cityName {
            get {
                return this.cityNameField;
            }
            set {
                this.cityNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string townName {
            get {
                return this.townNameField;
            }
            set {
                this.townNameField = value;
            }
        }
    }
}
