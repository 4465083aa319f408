#pragma warning disable 1591

namespace WS.LisansKontrol {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Client of the licence web service. The address comes from the application settings
    /// (VallaRo_LisansKontrol_DepologiLisans); Lisans(veriTabaniAdi) tells whether the database
    /// named holds a licence.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="DepologiLisansSoap", Namespace="http://tempuri.org/")]
    public partial class DepologiLisans : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public DepologiLisans() {
            this.Url = global::WS.Properties.Settings.Default.VallaRo_LisansKontrol_DepologiLisans;
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Lisans", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Lisans(string veriTabaniAdi) {
            object[] results = this.Invoke("Lisans", new object[] {
                        veriTabaniAdi});
            return ((bool)(results[0]));
        }
    }
}
#pragma warning restore 1591
