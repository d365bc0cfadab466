using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace taltevo.service.WorkFlowWebS {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1590.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="WorkFlowWebS", Namespace="http://127.0.0.1:5022/WorkFlowWebS.wsdl")]
    public class WorkFlowWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback HelloOperationCompleted;
        
        private System.Threading.SendOrPostCallback WorkFlowGetListOperationCompleted;
        
        private System.Threading.SendOrPostCallback WorkFlowCreateOperationCompleted;
        
        private System.Threading.SendOrPostCallback WorkFlowUpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback WorkFlowGetInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback WorkFlowDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback WorkFlowSetStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback WorkFlowGetAceOperationCompleted;
        
        private System.Threading.SendOrPostCallback WorkFlowSetAceOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProcessGetListOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProcessCreateOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProcessCreate2OperationCompleted;
        
        private System.Threading.SendOrPostCallback ProcessGetInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProcessDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProcessSetStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProcessStopOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProcessGetStepInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProcessReplacePersonOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProcessDataGetListOperationCompleted;
        
        private System.Threading.SendOrPostCallback TaskGetListOperationCompleted;
        
        private System.Threading.SendOrPostCallback TaskGetCheckTypeListOperationCompleted;
        
        private System.Threading.SendOrPostCallback TaskGetCheckListOperationCompleted;
        
        private System.Threading.SendOrPostCallback TaskSubmitOperationCompleted;
        
        private System.Threading.SendOrPostCallback TaskRejectOperationCompleted;
        
        private System.Threading.SendOrPostCallback TaskDataGetListOperationCompleted;
        
        private System.Threading.SendOrPostCallback TaskDataGetInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback TaskDataSetStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback TaskDataAddAttachOperationCompleted;
        
        private System.Threading.SendOrPostCallback TaskDataDeleteAttachOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public WorkFlowWebS() {
            this.SoapVersion = System.Web.Services.Protocols.SoapProtocolVersion.Soap12;
            this.Url = global::taltevo.service.Properties.Settings.Default.taltevo_service_WorkFlowWebS_WorkFlowWebS;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        /// <remarks/>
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

        /// <remarks/>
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
        public event HelloCompletedEventHandler HelloCompleted;

        /// <remarks/>
        public event WorkFlowGetListCompletedEventHandler WorkFlowGetListCompleted;

        /// <remarks/>
        public event WorkFlowCreateCompletedEventHandler WorkFlowCreateCompleted;

        /// <remarks/>
        public event WorkFlowUpdateCompletedEventHandler WorkFlowUpdateCompleted;

        /// <remarks/>
        public event WorkFlowGetInfoCompletedEventHandler WorkFlowGetInfoCompleted;

        /// <remarks/>
        public event WorkFlowDeleteCompletedEventHandler WorkFlowDeleteCompleted;

        /// <remarks/>
        public event WorkFlowSetStatusCompletedEventHandler WorkFlowSetStatusCompleted;

        /// <remarks/>
        public event WorkFlowGetAceCompletedEventHandler WorkFlowGetAceCompleted;

        /// <remarks/>
        public event WorkFlowSetAceCompletedEventHandler WorkFlowSetAceCompleted;

        /// <remarks/>
        public event ProcessGetListCompletedEventHandler ProcessGetListCompleted;

        /// <remarks/>
        public event ProcessCreateCompletedEventHandler ProcessCreateCompleted;

        /// <remarks/>
        public event ProcessCreate2CompletedEventHandler ProcessCreate2Completed;

        /// <remarks/>
        public event ProcessGetInfoCompletedEventHandler ProcessGetInfoCompleted;

        /// <remarks/>
        public event ProcessDeleteCompletedEventHandler ProcessDeleteCompleted;

        /// <remarks/>
        public event ProcessSetStatusCompletedEventHandler ProcessSetStatusCompleted;

        /// <remarks/>
        public event ProcessStopCompletedEventHandler ProcessStopCompleted;

        /// <remarks/>
        public event ProcessGetStepInfoCompletedEventHandler ProcessGetStepInfoCompleted;

        /// <remarks/>
        public event ProcessReplacePersonCompletedEventHandler ProcessReplacePersonCompleted;

        /// <remarks/>
        public event ProcessDataGetListCompletedEventHandler ProcessDataGetListCompleted;

        /// <remarks/>
        public event TaskGetListCompletedEventHandler TaskGetListCompleted;

        /// <remarks/>
        public event TaskGetCheckTypeListCompletedEventHandler TaskGetCheckTypeListCompleted;

        /// <remarks/>
        public event TaskGetCheckListCompletedEventHandler TaskGetCheckListCompleted;

        /// <remarks/>
        public event TaskSubmitCompletedEventHandler TaskSubmitCompleted;

        /// <remarks/>
        public event TaskRejectCompletedEventHandler TaskRejectCompleted;

        /// <remarks/>
        public event TaskDataGetListCompletedEventHandler TaskDataGetListCompleted;

        /// <remarks/>
        public event TaskDataGetInfoCompletedEventHandler TaskDataGetInfoCompleted;

        /// <remarks/>
        public event TaskDataSetStatusCompletedEventHandler TaskDataSetStatusCompleted;

        /// <remarks/>
        public event TaskDataAddAttachCompletedEventHandler TaskDataAddAttachCompleted;

        /// <remarks/>
        public event TaskDataDeleteAttachCompletedEventHandler TaskDataDeleteAttachCompleted;

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:WorkFlowWebS", ResponseNamespace="urn:WorkFlowWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResult", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Hello([System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string pszValue) {
            object[] results = this.Invoke("Hello", new object[] {
                        pszValue});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void HelloAsync(string pszValue) {
            this.HelloAsync(pszValue, null);
        }
        
        /// <remarks/>
        public void HelloAsync(string pszValue, object userState) {
            if ((this.HelloOperationCompleted == null)) {
                this.HelloOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHelloOperationCompleted);
            }
            this.InvokeAsync("Hello", new object[] {
                        pszValue}, this.HelloOperationCompleted, userState);
        }
        
        private void OnHelloOperationCompleted(object arg) {
            if ((this.HelloCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.HelloCompleted(this, new HelloCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="WorkFlow-GetList", RequestNamespace="urn:WorkFlowWebS", ResponseElementName="WorkFlow-GetListResponse", ResponseNamespace="urn:WorkFlowWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse WorkFlowGetList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string pszRequest) {
            object[] results = this.Invoke("WorkFlowGetList", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void WorkFlowGetListAsync(string pszRequest) {
            this.WorkFlowGetListAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void WorkFlowGetListAsync(string pszRequest, object userState) {
            if ((this.WorkFlowGetListOperationCompleted == null)) {
                this.WorkFlowGetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWorkFlowGetListOperationCompleted);
            }
            this.InvokeAsync("WorkFlowGetList", new object[] {
                        pszRequest}, this.WorkFlowGetListOperationCompleted, userState);
        }
        
        private void OnWorkFlowGetListOperationCompleted(object arg) {
            if ((this.WorkFlowGetListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.WorkFlowGetListCompleted(this, new WorkFlowGetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="WorkFlow-Create", RequestNamespace="urn:WorkFlowWebS", ResponseElementName="WorkFlow-CreateResponse", ResponseNamespace="urn:WorkFlowWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse WorkFlowCreate([System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string pszRequest) {
            object[] results = this.Invoke("WorkFlowCreate", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void WorkFlowCreateAsync(string pszRequest) {
            this.WorkFlowCreateAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void WorkFlowCreateAsync(string pszRequest, object userState) {
            if ((this.WorkFlowCreateOperationCompleted == null)) {
                this.WorkFlowCreateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWorkFlowCreateOperationCompleted);
            }
            this.InvokeAsync("WorkFlowCreate", new object[] {
                        pszRequest}, this.WorkFlowCreateOperationCompleted, userState);
        }
        
        private void OnWorkFlowCreateOperationCompleted(object arg) {
            if ((this.WorkFlowCreateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.WorkFlowCreateCompleted(this, new WorkFlowCreateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="WorkFlow-Update", RequestNamespace="urn:WorkFlowWebS", ResponseElementName="WorkFlow-UpdateResponse", ResponseNamespace="urn:WorkFlowWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse WorkFlowUpdate([System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string pszRequest) {
            object[] results = this.Invoke("WorkFlowUpdate", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void WorkFlowUpdateAsync(string pszRequest) {
            this.WorkFlowUpdateAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void WorkFlowUpdateAsync(string pszRequest, object userState) {
            if ((this.WorkFlowUpdateOperationCompleted == null)) {
                this.WorkFlowUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWorkFlowUpdateOperationCompleted);
            }
            this.InvokeAsync("WorkFlowUpdate", new object[] {
                        pszRequest}, this.WorkFlowUpdateOperationCompleted, userState);
        }
        
        private void OnWorkFlowUpdateOperationCompleted(object arg) {
            if ((this.WorkFlowUpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.WorkFlowUpdateCompleted(this, new WorkFlowUpdateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="WorkFlow-GetInfo", RequestNamespace="urn:WorkFlowWebS", ResponseElementName="WorkFlow-GetInfoResponse", ResponseNamespace="urn:WorkFlowWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse WorkFlowGetInfo([System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string pszRequest) {
            object[] results = this.Invoke("WorkFlowGetInfo", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void WorkFlowGetInfoAsync(string pszRequest) {
            this.WorkFlowGetInfoAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void WorkFlowGetInfoAsync(string pszRequest, object userState) {
            if ((this.WorkFlowGetInfoOperationCompleted == null)) {
                this.WorkFlowGetInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWorkFlowGetInfoOperationCompleted);
            }
            this.InvokeAsync("WorkFlowGetInfo", new object[] {
                        pszRequest}, this.WorkFlowGetInfoOperationCompleted, userState);
        }
        
        private void OnWorkFlowGetInfoOperationCompleted(object arg) {
            if ((this.WorkFlowGetInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.WorkFlowGetInfoCompleted(this, new WorkFlowGetInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="WorkFlow-Delete", RequestNamespace="urn:WorkFlowWebS", ResponseElementName="WorkFlow-DeleteResponse", ResponseNamespace="urn:WorkFlowWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse WorkFlowDelete([System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string pszRequest) {
            object[] results = this.Invoke("WorkFlowDelete", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void WorkFlowDeleteAsync(string pszRequest) {
            this.WorkFlowDeleteAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void WorkFlowDeleteAsync(string pszRequest, object userState) {
            if ((this.WorkFlowDeleteOperationCompleted == null)) {
                this.WorkFlowDeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWorkFlowDeleteOperationCompleted);
            }
            this.InvokeAsync("WorkFlowDelete", new object[] {
                        pszRequest}, this.WorkFlowDeleteOperationCompleted, userState);
        }
        
        private void OnWorkFlowDeleteOperationCompleted(object arg) {
            if ((this.WorkFlowDeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.WorkFlowDeleteCompleted(this, new WorkFlowDeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="WorkFlow-SetStatus", RequestNamespace="urn:WorkFlowWebS", ResponseElementName="WorkFlow-SetStatusResponse", ResponseNamespace="urn:WorkFlowWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse WorkFlowSetStatus([System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string pszRequest) {
            object[] results = this.Invoke("WorkFlowSetStatus", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void WorkFlowSetStatusAsync(string pszRequest) {
            this.WorkFlowSetStatusAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void WorkFlowSetStatusAsync(string pszRequest, object userState) {
            if ((this.WorkFlowSetStatusOperationCompleted == null)) {
                this.WorkFlowSetStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWorkFlowSetStatusOperationCompleted);
            }
            this.InvokeAsync("WorkFlowSetStatus", new object[] {
                        pszRequest}, this.WorkFlowSetStatusOperationCompleted, userState);
        }
        
        private void OnWorkFlowSetStatusOperationCompleted(object arg) {
            if ((this.WorkFlowSetStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.WorkFlowSetStatusCompleted(this, new WorkFlowSetStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="WorkFlow-GetAce", RequestNamespace="urn:WorkFlowWebS", ResponseElementName="WorkFlow-GetAceResponse", ResponseNamespace="urn:WorkFlowWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse WorkFlowGetAce([System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string pszRequest) {
            object[] results = this.Invoke("WorkFlowGetAce", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void WorkFlowGetAceAsync(string pszRequest) {
            this.WorkFlowGetAceAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void WorkFlowGetAceAsync(string pszRequest, object userState) {
            if ((this.WorkFlowGetAceOperationCompleted == null)) {
                this.WorkFlowGetAceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWorkFlowGetAceOperationCompleted);
            }
            this.InvokeAsync("WorkFlowGetAce", new object[] {
                        pszRequest}, this.WorkFlowGetAceOperationCompleted, userState);
        }
        
        private void OnWorkFlowGetAceOperationCompleted(object arg) {
            if ((this.WorkFlowGetAceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.WorkFlowGetAceCompleted(this, new WorkFlowGetAceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="WorkFlow-SetAce", RequestNamespace="urn:WorkFlowWebS", ResponseElementName="WorkFlow-SetAceResponse", ResponseNamespace="urn:WorkFlowWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse WorkFlowSetAce([System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string pszRequest) {
            object[] results = this.Invoke("WorkFlowSetAce", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void WorkFlowSetAceAsync(string pszRequest) {
            this.WorkFlowSetAceAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void WorkFlowSetAceAsync(string pszRequest, object userState) {
            if ((this.WorkFlowSetAceOperationCompleted == null)) {
                this.WorkFlowSetAceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWorkFlowSetAceOperationCompleted);
            }
            this.InvokeAsync("WorkFlowSetAce", new object[] {
                        pszRequest}, this.WorkFlowSetAceOperationCompleted, userState);
        }
        
        private void OnWorkFlowSetAceOperationCompleted(object arg) {
            if ((this.WorkFlowSetAceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.WorkFlowSetAceCompleted(this, new WorkFlowSetAceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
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
        public void ProcessGetListAsync(string pszRequest) {
            this.ProcessGetListAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void ProcessGetListAsync(string pszRequest, object userState) {
            if ((this.ProcessGetListOperationCompleted == null)) {
                this.ProcessGetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProcessGetListOperationCompleted);
            }
            this.InvokeAsync("ProcessGetList", new object[] {
                        pszRequest}, this.ProcessGetListOperationCompleted, userState);
        }
        
        private void OnProcessGetListOperationCompleted(object arg) {
            if ((this.ProcessGetListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProcessGetListCompleted(this, new ProcessGetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Process-Create", RequestNamespace="urn:WorkFlowWebS", ResponseElementName="Process-CreateResponse", ResponseNamespace="urn:WorkFlowWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProcessCreate([System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string pszRequest) {
            object[] results = this.Invoke("ProcessCreate", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void ProcessCreateAsync(string pszRequest) {
            this.ProcessCreateAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void ProcessCreateAsync(string pszRequest, object userState) {
            if ((this.ProcessCreateOperationCompleted == null)) {
                this.ProcessCreateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProcessCreateOperationCompleted);
            }
            this.InvokeAsync("ProcessCreate", new object[] {
                        pszRequest}, this.ProcessCreateOperationCompleted, userState);
        }
        
        private void OnProcessCreateOperationCompleted(object arg) {
            if ((this.ProcessCreateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProcessCreateCompleted(this, new ProcessCreateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Process-Create2", RequestNamespace="urn:WorkFlowWebS", ResponseElementName="Process-Create2Response", ResponseNamespace="urn:WorkFlowWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProcessCreate2([System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string pszRequest) {
            object[] results = this.Invoke("ProcessCreate2", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void ProcessCreate2Async(string pszRequest) {
            this.ProcessCreate2Async(pszRequest, null);
        }
        
        /// <remarks/>
        public void ProcessCreate2Async(string pszRequest, object userState) {
            if ((this.ProcessCreate2OperationCompleted == null)) {
                this.ProcessCreate2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnProcessCreate2OperationCompleted);
            }
            this.InvokeAsync("ProcessCreate2", new object[] {
                        pszRequest}, this.ProcessCreate2OperationCompleted, userState);
        }
        
        private void OnProcessCreate2OperationCompleted(object arg) {
            if ((this.ProcessCreate2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProcessCreate2Completed(this, new ProcessCreate2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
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
        public void ProcessGetInfoAsync(string pszRequest) {
            this.ProcessGetInfoAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void ProcessGetInfoAsync(string pszRequest, object userState) {
            if ((this.ProcessGetInfoOperationCompleted == null)) {
                this.ProcessGetInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProcessGetInfoOperationCompleted);
            }
            this.InvokeAsync("ProcessGetInfo", new object[] {
                        pszRequest}, this.ProcessGetInfoOperationCompleted, userState);
        }
        
        private void OnProcessGetInfoOperationCompleted(object arg) {
            if ((this.ProcessGetInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProcessGetInfoCompleted(this, new ProcessGetInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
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
        public void ProcessDeleteAsync(string pszRequest) {
            this.ProcessDeleteAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void ProcessDeleteAsync(string pszRequest, object userState) {
            if ((this.ProcessDeleteOperationCompleted == null)) {
                this.ProcessDeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProcessDeleteOperationCompleted);
            }
            this.InvokeAsync("ProcessDelete", new object[] {
                        pszRequest}, this.ProcessDeleteOperationCompleted, userState);
        }
        
        private void OnProcessDeleteOperationCompleted(object arg) {
            if ((this.ProcessDeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProcessDeleteCompleted(this, new ProcessDeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Process-SetStatus", RequestNamespace="urn:WorkFlowWebS", ResponseElementName="Process-SetStatusResponse", ResponseNamespace="urn:WorkFlowWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProcessSetStatus([System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string pszRequest) {
            object[] results = this.Invoke("ProcessSetStatus", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void ProcessSetStatusAsync(string pszRequest) {
            this.ProcessSetStatusAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void ProcessSetStatusAsync(string pszRequest, object userState) {
            if ((this.ProcessSetStatusOperationCompleted == null)) {
                this.ProcessSetStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProcessSetStatusOperationCompleted);
            }
            this.InvokeAsync("ProcessSetStatus", new object[] {
                        pszRequest}, this.ProcessSetStatusOperationCompleted, userState);
        }
        
        private void OnProcessSetStatusOperationCompleted(object arg) {
            if ((this.ProcessSetStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProcessSetStatusCompleted(this, new ProcessSetStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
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
        public void ProcessStopAsync(string pszRequest) {
            this.ProcessStopAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void ProcessStopAsync(string pszRequest, object userState) {
            if ((this.ProcessStopOperationCompleted == null)) {
                this.ProcessStopOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProcessStopOperationCompleted);
            }
            this.InvokeAsync("ProcessStop", new object[] {
                        pszRequest}, this.ProcessStopOperationCompleted, userState);
        }
        
        private void OnProcessStopOperationCompleted(object arg) {
            if ((this.ProcessStopCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProcessStopCompleted(this, new ProcessStopCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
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
        public void ProcessGetStepInfoAsync(string pszRequest) {
            this.ProcessGetStepInfoAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void ProcessGetStepInfoAsync(string pszRequest, object userState) {
            if ((this.ProcessGetStepInfoOperationCompleted == null)) {
                this.ProcessGetStepInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProcessGetStepInfoOperationCompleted);
            }
            this.InvokeAsync("ProcessGetStepInfo", new object[] {
                        pszRequest}, this.ProcessGetStepInfoOperationCompleted, userState);
        }
        
        private void OnProcessGetStepInfoOperationCompleted(object arg) {
            if ((this.ProcessGetStepInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProcessGetStepInfoCompleted(this, new ProcessGetStepInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Process-ReplacePerson", RequestNamespace="urn:WorkFlowWebS", ResponseElementName="Process-ReplacePersonResponse", ResponseNamespace="urn:WorkFlowWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProcessReplacePerson([System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string pszRequest) {
            object[] results = this.Invoke("ProcessReplacePerson", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void ProcessReplacePersonAsync(string pszRequest) {
            this.ProcessReplacePersonAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void ProcessReplacePersonAsync(string pszRequest, object userState) {
            if ((this.ProcessReplacePersonOperationCompleted == null)) {
                this.ProcessReplacePersonOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProcessReplacePersonOperationCompleted);
            }
            this.InvokeAsync("ProcessReplacePerson", new object[] {
                        pszRequest}, this.ProcessReplacePersonOperationCompleted, userState);
        }
        
        private void OnProcessReplacePersonOperationCompleted(object arg) {
            if ((this.ProcessReplacePersonCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProcessReplacePersonCompleted(this, new ProcessReplacePersonCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
        public void ProcessDataGetListAsync(string pszRequest) {
            this.ProcessDataGetListAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void ProcessDataGetListAsync(string pszRequest, object userState) {
            if ((this.ProcessDataGetListOperationCompleted == null)) {
                this.ProcessDataGetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProcessDataGetListOperationCompleted);
            }
            this.InvokeAsync("ProcessDataGetList", new object[] {
                        pszRequest}, this.ProcessDataGetListOperationCompleted, userState);
        }
        
        private void OnProcessDataGetListOperationCompleted(object arg) {
            if ((this.ProcessDataGetListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProcessDataGetListCompleted(this, new ProcessDataGetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Task-GetList", RequestNamespace="urn:WorkFlowWebS", ResponseElementName="Task-GetListResponse", ResponseNamespace="urn:WorkFlowWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse TaskGetList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string pszRequest) {
            object[] results = this.Invoke("TaskGetList", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void TaskGetListAsync(string pszRequest) {
            this.TaskGetListAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void TaskGetListAsync(string pszRequest, object userState) {
            if ((this.TaskGetListOperationCompleted == null)) {
                this.TaskGetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTaskGetListOperationCompleted);
            }
            this.InvokeAsync("TaskGetList", new object[] {
                        pszRequest}, this.TaskGetListOperationCompleted, userState);
        }
        
        private void OnTaskGetListOperationCompleted(object arg) {
            if ((this.TaskGetListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TaskGetListCompleted(this, new TaskGetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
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
        public void TaskGetCheckTypeListAsync(string pszRequest) {
            this.TaskGetCheckTypeListAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void TaskGetCheckTypeListAsync(string pszRequest, object userState) {
            if ((this.TaskGetCheckTypeListOperationCompleted == null)) {
                this.TaskGetCheckTypeListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTaskGetCheckTypeListOperationCompleted);
            }
            this.InvokeAsync("TaskGetCheckTypeList", new object[] {
                        pszRequest}, this.TaskGetCheckTypeListOperationCompleted, userState);
        }
        
        private void OnTaskGetCheckTypeListOperationCompleted(object arg) {
            if ((this.TaskGetCheckTypeListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TaskGetCheckTypeListCompleted(this, new TaskGetCheckTypeListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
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
        public void TaskGetCheckListAsync(string pszRequest) {
            this.TaskGetCheckListAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void TaskGetCheckListAsync(string pszRequest, object userState) {
            if ((this.TaskGetCheckListOperationCompleted == null)) {
                this.TaskGetCheckListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTaskGetCheckListOperationCompleted);
            }
            this.InvokeAsync("TaskGetCheckList", new object[] {
                        pszRequest}, this.TaskGetCheckListOperationCompleted, userState);
        }
        
        private void OnTaskGetCheckListOperationCompleted(object arg) {
            if ((this.TaskGetCheckListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TaskGetCheckListCompleted(this, new TaskGetCheckListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Task-Submit", RequestNamespace="urn:WorkFlowWebS", ResponseElementName="Task-SubmitResponse", ResponseNamespace="urn:WorkFlowWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse TaskSubmit([System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string pszRequest) {
            object[] results = this.Invoke("TaskSubmit", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void TaskSubmitAsync(string pszRequest) {
            this.TaskSubmitAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void TaskSubmitAsync(string pszRequest, object userState) {
            if ((this.TaskSubmitOperationCompleted == null)) {
                this.TaskSubmitOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTaskSubmitOperationCompleted);
            }
            this.InvokeAsync("TaskSubmit", new object[] {
                        pszRequest}, this.TaskSubmitOperationCompleted, userState);
        }
        
        private void OnTaskSubmitOperationCompleted(object arg) {
            if ((this.TaskSubmitCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TaskSubmitCompleted(this, new TaskSubmitCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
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
        public void TaskRejectAsync(string pszRequest) {
            this.TaskRejectAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void TaskRejectAsync(string pszRequest, object userState) {
            if ((this.TaskRejectOperationCompleted == null)) {
                this.TaskRejectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTaskRejectOperationCompleted);
            }
            this.InvokeAsync("TaskReject", new object[] {
                        pszRequest}, this.TaskRejectOperationCompleted, userState);
        }
        
        private void OnTaskRejectOperationCompleted(object arg) {
            if ((this.TaskRejectCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TaskRejectCompleted(this, new TaskRejectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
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
        public void TaskDataGetListAsync(string pszRequest) {
            this.TaskDataGetListAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void TaskDataGetListAsync(string pszRequest, object userState) {
            if ((this.TaskDataGetListOperationCompleted == null)) {
                this.TaskDataGetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTaskDataGetListOperationCompleted);
            }
            this.InvokeAsync("TaskDataGetList", new object[] {
                        pszRequest}, this.TaskDataGetListOperationCompleted, userState);
        }
        
        private void OnTaskDataGetListOperationCompleted(object arg) {
            if ((this.TaskDataGetListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TaskDataGetListCompleted(this, new TaskDataGetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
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
        public void TaskDataGetInfoAsync(string pszRequest) {
            this.TaskDataGetInfoAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void TaskDataGetInfoAsync(string pszRequest, object userState) {
            if ((this.TaskDataGetInfoOperationCompleted == null)) {
                this.TaskDataGetInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTaskDataGetInfoOperationCompleted);
            }
            this.InvokeAsync("TaskDataGetInfo", new object[] {
                        pszRequest}, this.TaskDataGetInfoOperationCompleted, userState);
        }
        
        private void OnTaskDataGetInfoOperationCompleted(object arg) {
            if ((this.TaskDataGetInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TaskDataGetInfoCompleted(this, new TaskDataGetInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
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
        public void TaskDataSetStatusAsync(string pszRequest) {
            this.TaskDataSetStatusAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void TaskDataSetStatusAsync(string pszRequest, object userState) {
            if ((this.TaskDataSetStatusOperationCompleted == null)) {
                this.TaskDataSetStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTaskDataSetStatusOperationCompleted);
            }
            this.InvokeAsync("TaskDataSetStatus", new object[] {
                        pszRequest}, this.TaskDataSetStatusOperationCompleted, userState);
        }
        
        private void OnTaskDataSetStatusOperationCompleted(object arg) {
            if ((this.TaskDataSetStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TaskDataSetStatusCompleted(this, new TaskDataSetStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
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
        public void TaskDataAddAttachAsync(string pszRequest) {
            this.TaskDataAddAttachAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void TaskDataAddAttachAsync(string pszRequest, object userState) {
            if ((this.TaskDataAddAttachOperationCompleted == null)) {
                this.TaskDataAddAttachOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTaskDataAddAttachOperationCompleted);
            }
            this.InvokeAsync("TaskDataAddAttach", new object[] {
                        pszRequest}, this.TaskDataAddAttachOperationCompleted, userState);
        }
        
        private void OnTaskDataAddAttachOperationCompleted(object arg) {
            if ((this.TaskDataAddAttachCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TaskDataAddAttachCompleted(this, new TaskDataAddAttachCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Task-Data-DeleteAttach", RequestNamespace="urn:WorkFlowWebS", ResponseElementName="Task-Data-DeleteAttachResponse", ResponseNamespace="urn:WorkFlowWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse TaskDataDeleteAttach([System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string pszRequest) {
            object[] results = this.Invoke("TaskDataDeleteAttach", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void TaskDataDeleteAttachAsync(string pszRequest) {
            this.TaskDataDeleteAttachAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void TaskDataDeleteAttachAsync(string pszRequest, object userState) {
            if ((this.TaskDataDeleteAttachOperationCompleted == null)) {
                this.TaskDataDeleteAttachOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTaskDataDeleteAttachOperationCompleted);
            }
            this.InvokeAsync("TaskDataDeleteAttach", new object[] {
                        pszRequest}, this.TaskDataDeleteAttachOperationCompleted, userState);
        }
        
        private void OnTaskDataDeleteAttachOperationCompleted(object arg) {
            if ((this.TaskDataDeleteAttachCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TaskDataDeleteAttachCompleted(this, new TaskDataDeleteAttachCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
