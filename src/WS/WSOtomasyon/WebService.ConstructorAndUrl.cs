/*
 * Client proxy for a SOAP web service that takes its endpoint URL from application settings and
 * manages default credentials around that URL. A localhost endpoint on port 1024 or above gets
 * default credentials switched on automatically. A later move to a non-local URL switches them off
 * again, unless the caller has set them explicitly.
 */
namespace WS.WSOtomasyon {
    public partial class WebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public WebService() {
            this.Url = global::WS.Properties.Settings.Default.VallaRo_WSOtomasyon_WebService;
            // The flag stays false for a local endpoint so a later Url change can undo the
            // automatic setting.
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
                // The test reads base.Url before it is overwritten, so it compares the old address
                // with the new one.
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
                // Once marked explicit, later Url changes leave credentials untouched.
                this.useDefaultCredentialsSetExplicitly = true;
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
            // A non-empty string that is not a valid absolute URI makes this constructor throw.
            System.Uri wsUri = new System.Uri(url);
            // For example, localhost on port 80 returns false.
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
