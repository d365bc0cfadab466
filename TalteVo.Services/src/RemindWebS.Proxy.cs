// Client proxy of the RemindWebS SOAP server in the generated style, written from its callers in
// TalteVo.Services (SysAdminService's remind modes; no generated copy of it came with TalteVo.Services): the operations
// they call. Its address is the setting TalteVo_Services_WebReference_RemindWebS (ServiceConfig).
namespace TalteVo.Services.WebReference {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    [System.Web.Services.WebServiceBindingAttribute(Name="RemindWebS", Namespace="http://127.0.0.1:5028/RemindWebS.wsdl")]
    public partial class RemindWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Every instance uses SOAP 1.2 and the address held in the application settings, so
        /// changing that setting redirects all five operations.
        /// </summary>
        public RemindWebS() {
            this.SoapVersion = System.Web.Services.Protocols.SoapProtocolVersion.Soap12;
            this.Url = global::TalteVo.Services.Properties.Settings.Default.TalteVo_Services_WebReference_RemindWebS;
        }

        /// <summary>
        /// Uses document-literal wrapped style. The request body is a Remind-Style-GetList element
        /// in urn:RemindWebS that holds one unqualified pszRequest string. The reply wrapper holds
        /// an unqualified pResponse element, which is read back as COIResponse. The empty first
        /// argument sends an empty action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Remind-Style-GetList", RequestNamespace="urn:RemindWebS", ResponseElementName="Remind-Style-GetListResponse", ResponseNamespace="urn:RemindWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse RemindStyleGetList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The first argument to Invoke must match this C# method's name, because
            // SoapHttpClientProtocol finds the attributes above by that name. Renaming the method
            // without changing the string breaks the call at run time.
            object[] results = this.Invoke("RemindStyleGetList", new object[] { pszRequest });
            // The wrapped reply carries one return value, so index 0 is the COIResponse.
            return ((COIResponse)(results[0]));
        }

        /// <summary>
        /// Same wrapping as RemindStyleGetList. Only the element names differ, so the server tells
        /// operations apart by their Remind-Style-* element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Remind-Style-GetInfo", RequestNamespace="urn:RemindWebS", ResponseElementName="Remind-Style-GetInfoResponse", ResponseNamespace="urn:RemindWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse RemindStyleGetInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("RemindStyleGetInfo", new object[] { pszRequest });
            return ((COIResponse)(results[0]));
        }

        /// <summary>
        /// Create has the same shape: one request string in, one COIResponse out. The contents of
        /// the request string are defined by the server, not by this proxy.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Remind-Style-Create", RequestNamespace="urn:RemindWebS", ResponseElementName="Remind-Style-CreateResponse", ResponseNamespace="urn:RemindWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse RemindStyleCreate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("RemindStyleCreate", new object[] { pszRequest });
            return ((COIResponse)(results[0]));
        }

        /// <summary>
        /// Update follows the same single-string request and COIResponse reply shape.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Remind-Style-Update", RequestNamespace="urn:RemindWebS", ResponseElementName="Remind-Style-UpdateResponse", ResponseNamespace="urn:RemindWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse RemindStyleUpdate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("RemindStyleUpdate", new object[] { pszRequest });
            return ((COIResponse)(results[0]));
        }

        /// <summary>
        /// Delete also takes one request string and returns COIResponse. Callers read nErrCode and
        /// pszResult for the outcome.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Remind-Style-Delete", RequestNamespace="urn:RemindWebS", ResponseElementName="Remind-Style-DeleteResponse", ResponseNamespace="urn:RemindWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse RemindStyleDelete([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("RemindStyleDelete", new object[] { pszRequest });
            return ((COIResponse)(results[0]));
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RemindWebS")]
    public partial class COIResponse {
        /// <summary>
        /// The element is unqualified, so nErrCode appears without a namespace inside the
        /// urn:RemindWebS reply. As an int, it stays 0 when the element is absent.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int nErrCode { get; set; }

        /// <summary>
        /// IsNullable lets the server send xsi:nil for pszResult, which then arrives as null rather
        /// than an empty string.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public string pszResult { get; set; }
    }
}
