namespace WS.YurticiKargo {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ShippingOrderDispatcherServicesBinding", Namespace="http://yurticikargo.com.tr/ShippingOrderDispatcherServices")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(baseResultVO))]
    public class KOPSWebServices : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback cancelReturnShipmentCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback cancelShipmentOperationCompleted;
        
        private System.Threading.SendOrPostCallback createShipmentOperationCompleted;
        
        private System.Threading.SendOrPostCallback createShipmentDetailOperationCompleted;
        
        private System.Threading.SendOrPostCallback createShipmentWithDeliveryOperationCompleted;
        
        private System.Threading.SendOrPostCallback queryShipmentOperationCompleted;
        
        private System.Threading.SendOrPostCallback queryShipmentDetailOperationCompleted;
        
        private System.Threading.SendOrPostCallback saveReturnShipmentCodeOperationCompleted;

        private bool useDefaultCredentialsSetExplicitly;

        /// <remarks/>
        public KOPSWebServices() {
            this.Url = global::WS.Properties.Settings.Default.VallaRo_YurticiKargo_KOPSWebServices;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
		
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        /// <remarks/>
        public event cancelReturnShipmentCodeCompletedEventHandler cancelReturnShipmentCodeCompleted;

        /// <remarks/>
        public event cancelShipmentCompletedEventHandler cancelShipmentCompleted;

        /// <remarks/>
        public event createShipmentCompletedEventHandler createShipmentCompleted;

        /// <remarks/>
        public event createShipmentDetailCompletedEventHandler createShipmentDetailCompleted;

        /// <remarks/>
        public event createShipmentWithDeliveryCompletedEventHandler createShipmentWithDeliveryCompleted;

        /// <remarks/>
        public event queryShipmentCompletedEventHandler queryShipmentCompleted;

        /// <remarks/>
        public event queryShipmentDetailCompletedEventHandler queryShipmentDetailCompleted;

        /// <remarks/>
        public event saveReturnShipmentCodeCompletedEventHandler saveReturnShipmentCodeCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("cancelReturnShipmentCodeResponse", Namespace="http://yurticikargo.com.tr/ShippingOrderDispatcherServices")]
        public cancelReturnShipmentCodeResponse cancelReturnShipmentCode([System.Xml.Serialization.XmlElementAttribute("cancelReturnShipmentCode", Namespace="http://yurticikargo.com.tr/ShippingOrderDispatcherServices")] cancelReturnShipmentCode cancelReturnShipmentCode1) {
            object[] results = this.Invoke("cancelReturnShipmentCode", new object[] {
                        cancelReturnShipmentCode1});
            return ((cancelReturnShipmentCodeResponse)(results[0]));
        }
        
        /// <remarks/>
        public void cancelReturnShipmentCodeAsync(cancelReturnShipmentCode cancelReturnShipmentCode1) {
            this.cancelReturnShipmentCodeAsync(cancelReturnShipmentCode1, null);
        }
        
        /// <remarks/>
        public void cancelReturnShipmentCodeAsync(cancelReturnShipmentCode cancelReturnShipmentCode1, object userState) {
            if ((this.cancelReturnShipmentCodeOperationCompleted == null)) {
                this.cancelReturnShipmentCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OncancelReturnShipmentCodeOperationCompleted);
            }
            this.InvokeAsync("cancelReturnShipmentCode", new object[] {
                        cancelReturnShipmentCode1}, this.cancelReturnShipmentCodeOperationCompleted, userState);
        }
        
        private void OncancelReturnShipmentCodeOperationCompleted(object arg) {
            if ((this.cancelReturnShipmentCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.cancelReturnShipmentCodeCompleted(this, new cancelReturnShipmentCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("cancelShipmentResponse", Namespace="http://yurticikargo.com.tr/ShippingOrderDispatcherServices")]
        public cancelShipmentResponse cancelShipment([System.Xml.Serialization.XmlElementAttribute("cancelShipment", Namespace="http://yurticikargo.com.tr/ShippingOrderDispatcherServices")] cancelShipment cancelShipment1) {
            object[] results = this.Invoke("cancelShipment", new object[] {
                        cancelShipment1});
            return ((cancelShipmentResponse)(results[0]));
        }
        
        /// <remarks/>
        public void cancelShipmentAsync(cancelShipment cancelShipment1) {
            this.cancelShipmentAsync(cancelShipment1, null);
        }
        
        /// <remarks/>
        public void cancelShipmentAsync(cancelShipment cancelShipment1, object userState) {
            if ((this.cancelShipmentOperationCompleted == null)) {
                this.cancelShipmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OncancelShipmentOperationCompleted);
            }
            this.InvokeAsync("cancelShipment", new object[] {
                        cancelShipment1}, this.cancelShipmentOperationCompleted, userState);
        }
        
        private void OncancelShipmentOperationCompleted(object arg) {
            if ((this.cancelShipmentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.cancelShipmentCompleted(this, new cancelShipmentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("createShipmentResponse", Namespace="http://yurticikargo.com.tr/ShippingOrderDispatcherServices")]
        public createShipmentResponse createShipment([System.Xml.Serialization.XmlElementAttribute("createShipment", Namespace="http://yurticikargo.com.tr/ShippingOrderDispatcherServices")] createShipment createShipment1) {
            object[] results = this.Invoke("createShipment", new object[] {
                        createShipment1});
            return ((createShipmentResponse)(results[0]));
        }
        
        /// <remarks/>
        public void createShipmentAsync(createShipment createShipment1) {
            this.createShipmentAsync(createShipment1, null);
        }
        
        /// <remarks/>
        public void createShipmentAsync(createShipment createShipment1, object userState) {
            if ((this.createShipmentOperationCompleted == null)) {
                this.createShipmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateShipmentOperationCompleted);
            }
            this.InvokeAsync("createShipment", new object[] {
                        createShipment1}, this.createShipmentOperationCompleted, userState);
        }
        
        private void OncreateShipmentOperationCompleted(object arg) {
            if ((this.createShipmentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createShipmentCompleted(this, new createShipmentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("createShipmentDetailResponse", Namespace="http://yurticikargo.com.tr/ShippingOrderDispatcherServices")]
        public createShipmentDetailResponse createShipmentDetail([System.Xml.Serialization.XmlElementAttribute("createShipmentDetail", Namespace="http://yurticikargo.com.tr/ShippingOrderDispatcherServices")] createShipmentDetail createShipmentDetail1) {
            object[] results = this.Invoke("createShipmentDetail", new object[] {
                        createShipmentDetail1});
            return ((createShipmentDetailResponse)(results[0]));
        }
        
        /// <remarks/>
        public void createShipmentDetailAsync(createShipmentDetail createShipmentDetail1) {
            this.createShipmentDetailAsync(createShipmentDetail1, null);
        }
        
        /// <remarks/>
        public void createShipmentDetailAsync(createShipmentDetail createShipmentDetail1, object userState) {
            if ((this.createShipmentDetailOperationCompleted == null)) {
                this.createShipmentDetailOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateShipmentDetailOperationCompleted);
            }
            this.InvokeAsync("createShipmentDetail", new object[] {
                        createShipmentDetail1}, this.createShipmentDetailOperationCompleted, userState);
        }
        
        private void OncreateShipmentDetailOperationCompleted(object arg) {
            if ((this.createShipmentDetailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createShipmentDetailCompleted(this, new createShipmentDetailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("createShipmentWithDeliveryResponse", Namespace="http://yurticikargo.com.tr/ShippingOrderDispatcherServices")]
        public createShipmentWithDeliveryResponse createShipmentWithDelivery([System.Xml.Serialization.XmlElementAttribute("createShipmentWithDelivery", Namespace="http://yurticikargo.com.tr/ShippingOrderDispatcherServices")] createShipmentWithDelivery createShipmentWithDelivery1) {
            object[] results = this.Invoke("createShipmentWithDelivery", new object[] {
                        createShipmentWithDelivery1});
            return ((createShipmentWithDeliveryResponse)(results[0]));
        }
        
        /// <remarks/>
        public void createShipmentWithDeliveryAsync(createShipmentWithDelivery createShipmentWithDelivery1) {
            this.createShipmentWithDeliveryAsync(createShipmentWithDelivery1, null);
        }
        
        /// <remarks/>
        public void createShipmentWithDeliveryAsync(createShipmentWithDelivery createShipmentWithDelivery1, object userState) {
            if ((this.createShipmentWithDeliveryOperationCompleted == null)) {
                this.createShipmentWithDeliveryOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateShipmentWithDeliveryOperationCompleted);
            }
            this.InvokeAsync("createShipmentWithDelivery", new object[] {
                        createShipmentWithDelivery1}, this.createShipmentWithDeliveryOperationCompleted, userState);
        }
        
        private void OncreateShipmentWithDeliveryOperationCompleted(object arg) {
            if ((this.createShipmentWithDeliveryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createShipmentWithDeliveryCompleted(this, new createShipmentWithDeliveryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("queryShipmentResponse", Namespace="http://yurticikargo.com.tr/ShippingOrderDispatcherServices")]
        public queryShipmentResponse queryShipment([System.Xml.Serialization.XmlElementAttribute("queryShipment", Namespace="http://yurticikargo.com.tr/ShippingOrderDispatcherServices")] queryShipment queryShipment1) {
            object[] results = this.Invoke("queryShipment", new object[] {
                        queryShipment1});
            return ((queryShipmentResponse)(results[0]));
        }
        
        /// <remarks/>
        public void queryShipmentAsync(queryShipment queryShipment1) {
            this.queryShipmentAsync(queryShipment1, null);
        }
        
        /// <remarks/>
        public void queryShipmentAsync(queryShipment queryShipment1, object userState) {
            if ((this.queryShipmentOperationCompleted == null)) {
                this.queryShipmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnqueryShipmentOperationCompleted);
            }
            this.InvokeAsync("queryShipment", new object[] {
                        queryShipment1}, this.queryShipmentOperationCompleted, userState);
        }
        
        private void OnqueryShipmentOperationCompleted(object arg) {
            if ((this.queryShipmentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.queryShipmentCompleted(this, new queryShipmentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("queryShipmentDetailResponse", Namespace="http://yurticikargo.com.tr/ShippingOrderDispatcherServices")]
        public queryShipmentDetailResponse queryShipmentDetail([System.Xml.Serialization.XmlElementAttribute("queryShipmentDetail", Namespace="http://yurticikargo.com.tr/ShippingOrderDispatcherServices")] queryShipmentDetail queryShipmentDetail1) {
            object[] results = this.Invoke("queryShipmentDetail", new object[] {
                        queryShipmentDetail1});
            return ((queryShipmentDetailResponse)(results[0]));
        }
        
        /// <remarks/>
        public void queryShipmentDetailAsync(queryShipmentDetail queryShipmentDetail1) {
            this.queryShipmentDetailAsync(queryShipmentDetail1, null);
        }
        
        /// <remarks/>
        public void queryShipmentDetailAsync(queryShipmentDetail queryShipmentDetail1, object userState) {
            if ((this.queryShipmentDetailOperationCompleted == null)) {
                this.queryShipmentDetailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnqueryShipmentDetailOperationCompleted);
            }
            this.InvokeAsync("queryShipmentDetail", new object[] {
                        queryShipmentDetail1}, this.queryShipmentDetailOperationCompleted, userState);
        }
        
        private void OnqueryShipmentDetailOperationCompleted(object arg) {
            if ((this.queryShipmentDetailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.queryShipmentDetailCompleted(this, new queryShipmentDetailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("saveReturnShipmentCodeResponse", Namespace="http://yurticikargo.com.tr/ShippingOrderDispatcherServices")]
        public saveReturnShipmentCodeResponse saveReturnShipmentCode([System.Xml.Serialization.XmlElementAttribute("saveReturnShipmentCode", Namespace="http://yurticikargo.com.tr/ShippingOrderDispatcherServices")] saveReturnShipmentCode saveReturnShipmentCode1) {
            object[] results = this.Invoke("saveReturnShipmentCode", new object[] {
                        saveReturnShipmentCode1});
            return ((saveReturnShipmentCodeResponse)(results[0]));
        }
        
        /// <remarks/>
        public void saveReturnShipmentCodeAsync(saveReturnShipmentCode saveReturnShipmentCode1) {
            this.saveReturnShipmentCodeAsync(saveReturnShipmentCode1, null);
        }
        
        /// <remarks/>
        public void saveReturnShipmentCodeAsync(saveReturnShipmentCode saveReturnShipmentCode1, object userState) {
            if ((this.saveReturnShipmentCodeOperationCompleted == null)) {
                this.saveReturnShipmentCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsaveReturnShipmentCodeOperationCompleted);
            }
            this.InvokeAsync("saveReturnShipmentCode", new object[] {
                        saveReturnShipmentCode1}, this.saveReturnShipmentCodeOperationCompleted, userState);
        }
        
        private void OnsaveReturnShipmentCodeOperationCompleted(object arg) {
            if ((this.saveReturnShipmentCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.saveReturnShipmentCodeCompleted(this, new saveReturnShipmentCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }

}
