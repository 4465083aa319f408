namespace WS.YurticiKargo {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    using System.Xml.Schema;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.9149")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://yurticikargo.com.tr/ShippingOrderDispatcherServices")]
    public class XECod {
        
        private string ttDocumentIdField;
        
        private double ttInvoiceAmountField;
        
        private string ttCollectionTypeField;
        
        private string ttDocumentSaveTypeField;
        
        private long dcSelectedCreditField;
        
        private string dcCreditRuleField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ttDocumentId {
            get {
                return this.ttDocumentIdField;
            }
            set {
                this.ttDocumentIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double ttInvoiceAmount {
            get {
                return this.ttInvoiceAmountField;
            }
            set {
                this.ttInvoiceAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ttCollectionType {
            get {
                return this.ttCollectionTypeField;
            }
            set {
                this.ttCollectionTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ttDocumentSaveType {
            get {
                return this.ttDocumentSaveTypeField;
            }
            set {
                this.ttDocumentSaveTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long dcSelectedCredit {
            get {
                return this.dcSelectedCreditField;
            }
            set {
                this.dcSelectedCreditField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string dcCreditRule {
            get {
                return this.dcCreditRuleField;
            }
            set {
                this.dcCreditRuleField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.9149")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://yurticikargo.com.tr/ShippingOrderDispatcherServices")]
    public class XEComplementaryProduct {
        
        private string complementaryProductCodeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string complementaryProductCode {
            get {
                return this.complementaryProductCodeField;
            }
            set {
                this.complementaryProductCodeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.9149")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://yurticikargo.com.tr/ShippingOrderDispatcherServices")]
    public class XEReferenceKeys {
        
        private string cargoKeyField;
        
        private string invoiceKeyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cargoKey {
            get {
                return this.cargoKeyField;
            }
            set {
                this.cargoKeyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string invoiceKey {
            get {
                return this.invoiceKeyField;
            }
            set {
                this.invoiceKeyField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.9149")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://yurticikargo.com.tr/ShippingOrderDispatcherServices")]
    public class XEDocument {
        
        private string mainProdCodeField;
        
        private long totalCargoCountField;
        
        private double totalDesiField;
        
        private double totalWeightField;
        
        private string personGiverField;
        
        private string shipmentContentField;
        
        private string descriptionField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string mainProdCode {
            get {
                return this.mainProdCodeField;
            }
            set {
                this.mainProdCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long totalCargoCount {
            get {
                return this.totalCargoCountField;
            }
            set {
                this.totalCargoCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double totalDesi {
            get {
                return this.totalDesiField;
            }
            set {
                this.totalDesiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double totalWeight {
            get {
                return this.totalWeightField;
            }
            set {
                this.totalWeightField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string personGiver {
            get {
                return this.personGiverField;
            }
            set {
                this.personGiverField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string shipmentContent {
            get {
                return this.shipmentContentField;
            }
            set {
                this.shipmentContentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.9149")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://yurticikargo.com.tr/ShippingOrderDispatcherServices")]
    public class createShipmentWithDelivery {
        
        private string wsUserNameField;
        
        private string wsPasswordField;
        
        private string wsUserLanguageField;
        
        private XEDocument xEDocumentField;
        
        private XEReferenceKeys xEReferenceKeysField;
        
        private XEComplementaryProduct[] xEComplementaryProductField;
        
        private XECod xECodField;
        
        private XESpecialField[] xESpecialFieldArrayField;
        
        private XESender xESenderField;
        
        private XEReceiver xEReceiverField;
        
        private XEDelivery xEDeliveryField;
        
        private XEDocCargoZplFormatData xEDocCargoZplFormatDataField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string wsUserName {
            get {
                return this.wsUserNameField;
            }
            set {
                this.wsUserNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string wsPassword {
            get {
                return this.wsPasswordField;
            }
            set {
                this.wsPasswordField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string wsUserLanguage {
            get {
                return this.wsUserLanguageField;
            }
            set {
                this.wsUserLanguageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public XEDocument XEDocument {
            get {
                return this.xEDocumentField;
            }
            set {
                this.xEDocumentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public XEReferenceKeys XEReferenceKeys {
            get {
                return this.xEReferenceKeysField;
            }
            set {
                this.xEReferenceKeysField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("XEComplementaryProduct", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public XEComplementaryProduct[] XEComplementaryProduct {
            get {
                return this.xEComplementaryProductField;
            }
            set {
                this.xEComplementaryProductField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public XECod XECod {
            get {
                return this.xECodField;
            }
            set {
                this.xECodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("XESpecialFieldArray", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public XESpecialField[] XESpecialFieldArray {
            get {
                return this.xESpecialFieldArrayField;
            }
            set {
                this.xESpecialFieldArrayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public XESender XESender {
            get {
                return this.xESenderField;
            }
            set {
                this.xESenderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public XEReceiver XEReceiver {
            get {
                return this.xEReceiverField;
            }
            set {
                this.xEReceiverField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public XEDelivery XEDelivery {
            get {
                return this.xEDeliveryField;
            }
            set {
                this.xEDeliveryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public XEDocCargoZplFormatData XEDocCargoZplFormatData {
            get {
                return this.xEDocCargoZplFormatDataField;
            }
            set {
                this.xEDocCargoZplFormatDataField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.9149")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://yurticikargo.com.tr/ShippingOrderDispatcherServices")]
    public class createShipmentResponse {
        
        private shippingOrderResultVO shippingOrderResultVOField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public shippingOrderResultVO ShippingOrderResultVO {
            get {
                return this.shippingOrderResultVOField;
            }
            set {
                this.shippingOrderResultVOField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.9149")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://yurticikargo.com.tr/ShippingOrderDispatcherServices")]
    public class createShipmentDetailResponse {
        
        private shippingOrderResultVO shippingOrderResultVOField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public shippingOrderResultVO ShippingOrderResultVO {
            get {
                return this.shippingOrderResultVOField;
            }
            set {
                this.shippingOrderResultVOField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.9149")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://yurticikargo.com.tr/ShippingOrderDispatcherServices")]
    public class createShipmentDetail {
        
        private string wsUserNameField;
        
        private string wsPasswordField;
        
        private string userLanguageField;
        
        private shippingOrderCreateVO[] shippingOrderVOField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string wsUserName {
            get {
                return this.wsUserNameField;
            }
            set {
                this.wsUserNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string wsPassword {
            get {
                return this.wsPasswordField;
            }
            set {
                this.wsPasswordField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string userLanguage {
            get {
                return this.userLanguageField;
            }
            set {
                this.userLanguageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ShippingOrderVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public shippingOrderCreateVO[] ShippingOrderVO {
            get {
                return this.shippingOrderVOField;
            }
            set {
                this.shippingOrderVOField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.9149")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://yurticikargo.com.tr/ShippingOrderDispatcherServices")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(shippingOrderCreateVO))]
    public class ShippingOrderVO {
        
        private string cargoKeyField;
        
        private string invoiceKeyField;
        
        private string receiverCustNameField;
        
        private string receiverAddressField;
        
        private string cityNameField;
        
        private string townNameField;
        
        private string receiverPhone1Field;
        
        private string receiverPhone2Field;
        
        private string receiverPhone3Field;
        
        private string emailAddressField;
        
        private long taxOfficeIdField;
        
        private string taxNumberField;
        
        private string taxOfficeNameField;
        
        private double desiField;
        
        private bool desiFieldSpecified;
        
        private double kgField;
        
        private bool kgFieldSpecified;
        
        private int cargoCountField;
        
        private string waybillNoField;
        
        private string specialField1Field;
        
        private string specialField2Field;
        
        private string specialField3Field;
        
        private double ttInvoiceAmountField;
        
        private bool ttInvoiceAmountFieldSpecified;
        
        private long ttDocumentIdField;
        
        private string ttCollectionTypeField;
        
        private string ttDocumentSaveTypeField;
        
        private long dcSelectedCreditField;
        
        private long dcCreditRuleField;
        
        private string descriptionField;
        
        private string orgGeoCodeField;
        
        private string privilegeOrderField;
        
        private string custProdIdField;
        
        private string orgReceiverCustIdField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cargoKey {
            get {
                return this.cargoKeyField;
            }
            set {
                this.cargoKeyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string invoiceKey {
            get {
                return this.invoiceKeyField;
            }
            set {
                this.invoiceKeyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string receiverCustName {
            get {
                return this.receiverCustNameField;
            }
            set {
                this.receiverCustNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string receiverAddress {
            get {
                return this.receiverAddressField;
            }
            set {
                this.receiverAddressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cityName {
            get {
                return this.cityNameField;
            }
            set {
                this.cityNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string townName {
            get {
                return this.townNameField;
            }
            set {
                this.townNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string receiverPhone1 {
            get {
                return this.receiverPhone1Field;
            }
            set {
                this.receiverPhone1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string receiverPhone2 {
            get {
                return this.receiverPhone2Field;
            }
            set {
                this.receiverPhone2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string receiverPhone3 {
            get {
                return this.receiverPhone3Field;
            }
            set {
                this.receiverPhone3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string emailAddress {
            get {
                return this.emailAddressField;
            }
            set {
                this.emailAddressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long taxOfficeId {
            get {
                return this.taxOfficeIdField;
            }
            set {
                this.taxOfficeIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string taxNumber {
            get {
                return this.taxNumberField;
            }
            set {
                this.taxNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string taxOfficeName {
            get {
                return this.taxOfficeNameField;
            }
            set {
                this.taxOfficeNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double desi {
            get {
                return this.desiField;
            }
            set {
                this.desiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool desiSpecified {
            get {
                return this.desiFieldSpecified;
            }
            set {
                this.desiFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double kg {
            get {
                return this.kgField;
            }
            set {
                this.kgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool kgSpecified {
            get {
                return this.kgFieldSpecified;
            }
            set {
                this.kgFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int cargoCount {
            get {
                return this.cargoCountField;
            }
            set {
                this.cargoCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string waybillNo {
            get {
                return this.waybillNoField;
            }
            set {
                this.waybillNoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string specialField1 {
            get {
                return this.specialField1Field;
            }
            set {
                this.specialField1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string specialField2 {
            get {
                return this.specialField2Field;
            }
            set {
                this.specialField2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string specialField3 {
            get {
                return this.specialField3Field;
            }
            set {
                this.specialField3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double ttInvoiceAmount {
            get {
                return this.ttInvoiceAmountField;
            }
            set {
                this.ttInvoiceAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ttInvoiceAmountSpecified {
            get {
                return this.ttInvoiceAmountFieldSpecified;
            }
            set {
                this.ttInvoiceAmountFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long ttDocumentId {
            get {
                return this.ttDocumentIdField;
            }
            set {
                this.ttDocumentIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ttCollectionType {
            get {
                return this.ttCollectionTypeField;
            }
            set {
                this.ttCollectionTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ttDocumentSaveType {
            get {
                return this.ttDocumentSaveTypeField;
            }
            set {
                this.ttDocumentSaveTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long dcSelectedCredit {
            get {
                return this.dcSelectedCreditField;
            }
            set {
                this.dcSelectedCreditField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long dcCreditRule {
            get {
                return this.dcCreditRuleField;
            }
            set {
                this.dcCreditRuleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string orgGeoCode {
            get {
                return this.orgGeoCodeField;
            }
            set {
                this.orgGeoCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string privilegeOrder {
            get {
                return this.privilegeOrderField;
            }
            set {
                this.privilegeOrderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string custProdId {
            get {
                return this.custProdIdField;
            }
            set {
                this.custProdIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string orgReceiverCustId {
            get {
                return this.orgReceiverCustIdField;
            }
            set {
                this.orgReceiverCustIdField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.9149")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://yurticikargo.com.tr/ShippingOrderDispatcherServices")]
    public class shippingOrderCreateVO : ShippingOrderVO {
        
        private string orderDataField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string orderData {
            get {
                return this.orderDataField;
            }
            set {
                this.orderDataField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.9149")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://yurticikargo.com.tr/ShippingOrderDispatcherServices")]
    public class createShipment {
        
        private string wsUserNameField;
        
        private string wsPasswordField;
        
        private string userLanguageField;
        
        private ShippingOrderVO[] shippingOrderVOField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string wsUserName {
            get {
                return this.wsUserNameField;
            }
            set {
                this.wsUserNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string wsPassword {
            get {
                return this.wsPasswordField;
            }
            set {
                this.wsPasswordField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string userLanguage {
            get {
                return this.userLanguageField;
            }
            set {
                this.userLanguageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ShippingOrderVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ShippingOrderVO[] ShippingOrderVO {
            get {
                return this.shippingOrderVOField;
            }
            set {
                this.shippingOrderVOField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.9149")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://yurticikargo.com.tr/ShippingOrderDispatcherServices")]
    public class cancelShipmentResponse {
        
        private shippingCancelResultVO shippingOrderResultVOField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public shippingCancelResultVO ShippingOrderResultVO {
            get {
                return this.shippingOrderResultVOField;
            }
            set {
                this.shippingOrderResultVOField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.9149")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://yurticikargo.com.tr/ShippingOrderDispatcherServices")]
    public class cancelShipment {
        
        private string wsUserNameField;
        
        private string wsPasswordField;
        
        private string userLanguageField;
        
        private string[] cargoKeysField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string wsUserName {
            get {
                return this.wsUserNameField;
            }
            set {
                this.wsUserNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string wsPassword {
            get {
                return this.wsPasswordField;
            }
            set {
                this.wsPasswordField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string userLanguage {
            get {
                return this.userLanguageField;
            }
            set {
                this.userLanguageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("cargoKeys", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] cargoKeys {
            get {
                return this.cargoKeysField;
            }
            set {
                this.cargoKeysField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.9149")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://yurticikargo.com.tr/ShippingOrderDispatcherServices")]
    public class cancelReturnShipmentCodeResponse {
        
        private extendedBaseResultVO extendedBaseResultVOField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public extendedBaseResultVO ExtendedBaseResultVO {
            get {
                return this.extendedBaseResultVOField;
            }
            set {
                this.extendedBaseResultVOField = value;
            }
        }
    }
}
