/*
 * Sets up a SOAP 1.2 client whose endpoint comes from application settings. It gives a local
 * file-system endpoint default credentials automatically, and a flag records whether the
 * credential choice was the caller's own.
 */
namespace taltevo.service.ZenvitiaWebS {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class ZenvitiaWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public ZenvitiaWebS() {
            this.SoapVersion = System.Web.Services.Protocols.SoapProtocolVersion.Soap12;
            this.Url = global::taltevo.service.Properties.Settings.Default.taltevo_service_ZenvitiaWebS_ZenvitiaWebS;
            // For a local endpoint the flag stays false, so a later move to a remote Url can drop
            // the implied credentials.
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
                // Credentials are cleared only when going from local to remote with the flag still
                // false.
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
                // Any assignment, even true, counts as explicit, so later Url changes leave it
                // alone.
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
    }
}
