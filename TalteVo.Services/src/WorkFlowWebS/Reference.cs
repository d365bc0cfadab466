// Client proxy in the generated style, which TalteVo.Services holds in no file: the synchronous operations
// that TalteVo.Services and TalteVo.Web call, copied from the fuller copy in taltevo.service (or
// written from their callers where no copy holds them), and COIResponse.
namespace TalteVo.Services.WorkFlowWebS {
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [System.Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:WorkFlowWebS")]
    public partial class COIResponse {
        private int nErrCodeField;
        private string pszResultField;
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int nErrCode {
            get { return this.nErrCodeField; }
            set { this.nErrCodeField = value; }
        }
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public string pszResult {
            get { return this.pszResultField; }
            set { this.pszResultField = value; }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="WorkFlowWebS", Namespace="http://127.0.0.1:5022/WorkFlowWebS.wsdl")]
    public partial class WorkFlowWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public WorkFlowWebS() {
            this.SoapVersion = System.Web.Services.Protocols.SoapProtocolVersion.Soap12;
            this.Url = global::TalteVo.Services.Properties.Settings.Default.TalteVo_Services_WorkFlowWebS_WorkFlowWebS;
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Process-Data-GetList", RequestNamespace="urn:WorkFlowWebS", ResponseElementName="Process-Data-GetListResponse", ResponseNamespace="urn:WorkFlowWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProcessDataGetList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string pszRequest) {
            object[] results = this.Invoke("ProcessDataGetList", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Process-Delete", RequestNamespace="urn:WorkFlowWebS", ResponseElementName="Process-DeleteResponse", ResponseNamespace="urn:WorkFlowWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProcessDelete([System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string pszRequest) {
            object[] results = this.Invoke("ProcessDelete", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Process-GetInfo", RequestNamespace="urn:WorkFlowWebS", ResponseElementName="Process-GetInfoResponse", ResponseNamespace="urn:WorkFlowWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProcessGetInfo([System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string pszRequest) {
            object[] results = this.Invoke("ProcessGetInfo", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Process-GetList", RequestNamespace="urn:WorkFlowWebS", ResponseElementName="Process-GetListResponse", ResponseNamespace="urn:WorkFlowWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProcessGetList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string pszRequest) {
            object[] results = this.Invoke("ProcessGetList", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Process-GetStepInfo", RequestNamespace="urn:WorkFlowWebS", ResponseElementName="Process-GetStepInfoResponse", ResponseNamespace="urn:WorkFlowWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProcessGetStepInfo([System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string pszRequest) {
            object[] results = this.Invoke("ProcessGetStepInfo", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Process-Stop", RequestNamespace="urn:WorkFlowWebS", ResponseElementName="Process-StopResponse", ResponseNamespace="urn:WorkFlowWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProcessStop([System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string pszRequest) {
            object[] results = this.Invoke("ProcessStop", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Task-Data-AddAttach", RequestNamespace="urn:WorkFlowWebS", ResponseElementName="Task-Data-AddAttachResponse", ResponseNamespace="urn:WorkFlowWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse TaskDataAddAttach([System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string pszRequest) {
            object[] results = this.Invoke("TaskDataAddAttach", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Task-Data-GetInfo", RequestNamespace="urn:WorkFlowWebS", ResponseElementName="Task-Data-GetInfoResponse", ResponseNamespace="urn:WorkFlowWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse TaskDataGetInfo([System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string pszRequest) {
            object[] results = this.Invoke("TaskDataGetInfo", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Task-Data-GetList", RequestNamespace="urn:WorkFlowWebS", ResponseElementName="Task-Data-GetListResponse", ResponseNamespace="urn:WorkFlowWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse TaskDataGetList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string pszRequest) {
            object[] results = this.Invoke("TaskDataGetList", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Task-Data-SetStatus", RequestNamespace="urn:WorkFlowWebS", ResponseElementName="Task-Data-SetStatusResponse", ResponseNamespace="urn:WorkFlowWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse TaskDataSetStatus([System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string pszRequest) {
            object[] results = this.Invoke("TaskDataSetStatus", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Task-GetCheckList", RequestNamespace="urn:WorkFlowWebS", ResponseElementName="Task-GetCheckListResponse", ResponseNamespace="urn:WorkFlowWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse TaskGetCheckList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string pszRequest) {
            object[] results = this.Invoke("TaskGetCheckList", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Task-GetCheckTypeList", RequestNamespace="urn:WorkFlowWebS", ResponseElementName="Task-GetCheckTypeListResponse", ResponseNamespace="urn:WorkFlowWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse TaskGetCheckTypeList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string pszRequest) {
            object[] results = this.Invoke("TaskGetCheckTypeList", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Task-Reject", RequestNamespace="urn:WorkFlowWebS", ResponseElementName="Task-RejectResponse", ResponseNamespace="urn:WorkFlowWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse TaskReject([System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string pszRequest) {
            object[] results = this.Invoke("TaskReject", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Task-Submit", RequestNamespace="urn:WorkFlowWebS", ResponseElementName="Task-SubmitResponse", ResponseNamespace="urn:WorkFlowWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse TaskSubmit([System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string pszRequest) {
            object[] results = this.Invoke("TaskSubmit", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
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
