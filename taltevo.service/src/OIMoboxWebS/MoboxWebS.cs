namespace taltevo.service.OIMoboxWebS {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="MoboxWebS", Namespace="http://127.0.0.1:5030/MoboxWebS.wsdl")]
    public class MoboxWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback HelloOperationCompleted;
        
        private System.Threading.SendOrPostCallback SysGetFuncOperationCompleted;
        
        private System.Threading.SendOrPostCallback AppGetDefGroupListOperationCompleted;
        
        private System.Threading.SendOrPostCallback AppGetDefListOperationCompleted;
        
        private System.Threading.SendOrPostCallback AppGetAreaListOperationCompleted;
        
        private System.Threading.SendOrPostCallback AppCreateAreaOperationCompleted;
        
        private System.Threading.SendOrPostCallback AppUpdateAreaOperationCompleted;
        
        private System.Threading.SendOrPostCallback AppDeleteAreaOperationCompleted;
        
        private System.Threading.SendOrPostCallback AppSetAreaOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback AppGetAreaAceOperationCompleted;
        
        private System.Threading.SendOrPostCallback AppSetAreaAceOperationCompleted;
        
        private System.Threading.SendOrPostCallback AppGetAreaFuncTreeOperationCompleted;
        
        private System.Threading.SendOrPostCallback AppGetAppListOperationCompleted;
        
        private System.Threading.SendOrPostCallback AppCreateAppOperationCompleted;
        
        private System.Threading.SendOrPostCallback AppUpdateAppOperationCompleted;
        
        private System.Threading.SendOrPostCallback AppGetAppInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback AppDeleteAppOperationCompleted;
        
        private System.Threading.SendOrPostCallback AppSetAppOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback AppMoveAppOperationCompleted;
        
        private System.Threading.SendOrPostCallback AppSetAppACEOperationCompleted;
        
        private System.Threading.SendOrPostCallback AppGetAppACEOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProjectGetListOperationCompleted;
        
        private System.Threading.SendOrPostCallback MeetInviteResOperationCompleted;
        
        private System.Threading.SendOrPostCallback WFDefGetListOperationCompleted;
        
        private System.Threading.SendOrPostCallback WFDefCreateOperationCompleted;
        
        private System.Threading.SendOrPostCallback WFDefUpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback WFDefGetInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback WFDefDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback WFDefGenGoJsInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback WFDefSetAceOperationCompleted;
        
        private System.Threading.SendOrPostCallback WFDefGetAceOperationCompleted;
        
        private System.Threading.SendOrPostCallback MsgSendOperationCompleted;
        
        private System.Threading.SendOrPostCallback MsgSend2OperationCompleted;
        
        private System.Threading.SendOrPostCallback MsgSendAddInOperationCompleted;
        
        private System.Threading.SendOrPostCallback InboxInputOperationCompleted;
        
        private System.Threading.SendOrPostCallback InboxGetListOperationCompleted;
        
        private System.Threading.SendOrPostCallback InboxGetDataInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback InboxSetStateOperationCompleted;
        
        private System.Threading.SendOrPostCallback InboxDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback CodeDefGetListOperationCompleted;
        
        private System.Threading.SendOrPostCallback CodeDefGetInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback CodeDefGetAceOperationCompleted;
        
        private System.Threading.SendOrPostCallback CodeDefSetAceOperationCompleted;
        
        private System.Threading.SendOrPostCallback CodeApplyOperationCompleted;
        
        private System.Threading.SendOrPostCallback CodeApplyProcessOperationCompleted;
        
        private System.Threading.SendOrPostCallback CodeQueryOperationCompleted;
        
        private System.Threading.SendOrPostCallback StampAppGetListOperationCompleted;
        
        private System.Threading.SendOrPostCallback StampAppGetComposeDefOperationCompleted;
        
        private System.Threading.SendOrPostCallback IssueTypeGetListOperationCompleted;
        
        private System.Threading.SendOrPostCallback PrintGetListOperationCompleted;
        
        private System.Threading.SendOrPostCallback PrintGetInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback PrintSetStateOperationCompleted;
        
        private System.Threading.SendOrPostCallback PrintSetItemMapOperationCompleted;
        
        private System.Threading.SendOrPostCallback PrintSetItemRecInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DictGetItemInfoOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public MoboxWebS() {
            this.SoapVersion = System.Web.Services.Protocols.SoapProtocolVersion.Soap12;
            this.Url = global::taltevo.service.Properties.Settings.Default.TalteVo_Services_OIMoboxWebS_MoboxWebS;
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
        
        public event HelloCompletedEventHandler HelloCompleted;
        
        public event SysGetFuncCompletedEventHandler SysGetFuncCompleted;
        
        public event AppGetDefGroupListCompletedEventHandler AppGetDefGroupListCompleted;
        
        public event AppGetDefListCompletedEventHandler AppGetDefListCompleted;
        
        public event AppGetAreaListCompletedEventHandler AppGetAreaListCompleted;
        
        public event AppCreateAreaCompletedEventHandler AppCreateAreaCompleted;
        
        public event AppUpdateAreaCompletedEventHandler AppUpdateAreaCompleted;
        
        public event AppDeleteAreaCompletedEventHandler AppDeleteAreaCompleted;
        
        public event AppSetAreaOrderCompletedEventHandler AppSetAreaOrderCompleted;
        
        public event AppGetAreaAceCompletedEventHandler AppGetAreaAceCompleted;
        
        public event AppSetAreaAceCompletedEventHandler AppSetAreaAceCompleted;
        
        public event AppGetAreaFuncTreeCompletedEventHandler AppGetAreaFuncTreeCompleted;
        
        public event AppGetAppListCompletedEventHandler AppGetAppListCompleted;
        
        public event AppCreateAppCompletedEventHandler AppCreateAppCompleted;
        
        public event AppUpdateAppCompletedEventHandler AppUpdateAppCompleted;
        
        public event AppGetAppInfoCompletedEventHandler AppGetAppInfoCompleted;
        
        public event AppDeleteAppCompletedEventHandler AppDeleteAppCompleted;
        
        public event AppSetAppOrderCompletedEventHandler AppSetAppOrderCompleted;
        
        public event AppMoveAppCompletedEventHandler AppMoveAppCompleted;
        
        public event AppSetAppACECompletedEventHandler AppSetAppACECompleted;
        
        public event AppGetAppACECompletedEventHandler AppGetAppACECompleted;
        
        public event ProjectGetListCompletedEventHandler ProjectGetListCompleted;
        
        public event MeetInviteResCompletedEventHandler MeetInviteResCompleted;
        
        public event WFDefGetListCompletedEventHandler WFDefGetListCompleted;
        
        public event WFDefCreateCompletedEventHandler WFDefCreateCompleted;
        
        public event WFDefUpdateCompletedEventHandler WFDefUpdateCompleted;
        
        public event WFDefGetInfoCompletedEventHandler WFDefGetInfoCompleted;
        
        public event WFDefDeleteCompletedEventHandler WFDefDeleteCompleted;
        
        public event WFDefGenGoJsInfoCompletedEventHandler WFDefGenGoJsInfoCompleted;
        
        public event WFDefSetAceCompletedEventHandler WFDefSetAceCompleted;
        
        public event WFDefGetAceCompletedEventHandler WFDefGetAceCompleted;
        
        public event MsgSendCompletedEventHandler MsgSendCompleted;
        
        public event MsgSend2CompletedEventHandler MsgSend2Completed;
        
        public event MsgSendAddInCompletedEventHandler MsgSendAddInCompleted;
        
        public event InboxInputCompletedEventHandler InboxInputCompleted;
        
        public event InboxGetListCompletedEventHandler InboxGetListCompleted;
        
        public event InboxGetDataInfoCompletedEventHandler InboxGetDataInfoCompleted;
        
        public event InboxSetStateCompletedEventHandler InboxSetStateCompleted;
        
        public event InboxDeleteCompletedEventHandler InboxDeleteCompleted;
        
        public event CodeDefGetListCompletedEventHandler CodeDefGetListCompleted;
        
        public event CodeDefGetInfoCompletedEventHandler CodeDefGetInfoCompleted;
        
        public event CodeDefGetAceCompletedEventHandler CodeDefGetAceCompleted;
        
        public event CodeDefSetAceCompletedEventHandler CodeDefSetAceCompleted;
        
        public event CodeApplyCompletedEventHandler CodeApplyCompleted;
        
        public event CodeApplyProcessCompletedEventHandler CodeApplyProcessCompleted;
        
        public event CodeQueryCompletedEventHandler CodeQueryCompleted;
        
        public event StampAppGetListCompletedEventHandler StampAppGetListCompleted;
        
        public event StampAppGetComposeDefCompletedEventHandler StampAppGetComposeDefCompleted;
        
        public event IssueTypeGetListCompletedEventHandler IssueTypeGetListCompleted;
        
        public event PrintGetListCompletedEventHandler PrintGetListCompleted;
        
        public event PrintGetInfoCompletedEventHandler PrintGetInfoCompleted;
        
        public event PrintSetStateCompletedEventHandler PrintSetStateCompleted;
        
        public event PrintSetItemMapCompletedEventHandler PrintSetItemMapCompleted;
        
        public event PrintSetItemRecInfoCompletedEventHandler PrintSetItemRecInfoCompleted;
        
        public event DictGetItemInfoCompletedEventHandler DictGetItemInfoCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:MoboxWebS", ResponseNamespace="urn:MoboxWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResult", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Hello([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszValue) {
            object[] results = this.Invoke("Hello", new object[] {
                        pszValue});
            return ((string)(results[0]));
        }
        
        public void HelloAsync(string pszValue) {
            this.HelloAsync(pszValue, null);
        }
        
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Sys-GetFunc", RequestNamespace="urn:MoboxWebS", ResponseElementName="Sys-GetFuncResponse", ResponseNamespace="urn:MoboxWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SysGetFunc([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("SysGetFunc", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void SysGetFuncAsync(string pszRequest) {
            this.SysGetFuncAsync(pszRequest, null);
        }
        
        public void SysGetFuncAsync(string pszRequest, object userState) {
            if ((this.SysGetFuncOperationCompleted == null)) {
                this.SysGetFuncOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSysGetFuncOperationCompleted);
            }
            this.InvokeAsync("SysGetFunc", new object[] {
                        pszRequest}, this.SysGetFuncOperationCompleted, userState);
        }
        
        private void OnSysGetFuncOperationCompleted(object arg) {
            if ((this.SysGetFuncCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SysGetFuncCompleted(this, new SysGetFuncCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="App-GetDefGroupList", RequestNamespace="urn:MoboxWebS", ResponseElementName="App-GetDefGroupListResponse", ResponseNamespace="urn:MoboxWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AppGetDefGroupList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("AppGetDefGroupList", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void AppGetDefGroupListAsync(string pszRequest) {
            this.AppGetDefGroupListAsync(pszRequest, null);
        }
        
        public void AppGetDefGroupListAsync(string pszRequest, object userState) {
            if ((this.AppGetDefGroupListOperationCompleted == null)) {
                this.AppGetDefGroupListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAppGetDefGroupListOperationCompleted);
            }
            this.InvokeAsync("AppGetDefGroupList", new object[] {
                        pszRequest}, this.AppGetDefGroupListOperationCompleted, userState);
        }
        
        private void OnAppGetDefGroupListOperationCompleted(object arg) {
            if ((this.AppGetDefGroupListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AppGetDefGroupListCompleted(this, new AppGetDefGroupListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="App-GetDefList", RequestNamespace="urn:MoboxWebS", ResponseElementName="App-GetDefListResponse", ResponseNamespace="urn:MoboxWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AppGetDefList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("AppGetDefList", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void AppGetDefListAsync(string pszRequest) {
            this.AppGetDefListAsync(pszRequest, null);
        }
        
        public void AppGetDefListAsync(string pszRequest, object userState) {
            if ((this.AppGetDefListOperationCompleted == null)) {
                this.AppGetDefListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAppGetDefListOperationCompleted);
            }
            this.InvokeAsync("AppGetDefList", new object[] {
                        pszRequest}, this.AppGetDefListOperationCompleted, userState);
        }
        
        private void OnAppGetDefListOperationCompleted(object arg) {
            if ((this.AppGetDefListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AppGetDefListCompleted(this, new AppGetDefListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="App-GetAreaList", RequestNamespace="urn:MoboxWebS", ResponseElementName="App-GetAreaListResponse", ResponseNamespace="urn:MoboxWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse AppGetAreaList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("AppGetAreaList", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        public void AppGetAreaListAsync(string pszRequest) {
            this.AppGetAreaListAsync(pszRequest, null);
        }
        
        public void AppGetAreaListAsync(string pszRequest, object userState) {
            if ((this.AppGetAreaListOperationCompleted == null)) {
                this.AppGetAreaListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAppGetAreaListOperationCompleted);
            }
            this.InvokeAsync("AppGetAreaList", new object[] {
                        pszRequest}, this.AppGetAreaListOperationCompleted, userState);
        }
        
        private void OnAppGetAreaListOperationCompleted(object arg) {
            if ((this.AppGetAreaListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AppGetAreaListCompleted(this, new AppGetAreaListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="App-CreateArea", RequestNamespace="urn:MoboxWebS", ResponseElementName="App-CreateAreaResponse", ResponseNamespace="urn:MoboxWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AppCreateArea([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("AppCreateArea", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void AppCreateAreaAsync(string pszRequest) {
            this.AppCreateAreaAsync(pszRequest, null);
        }
        
        public void AppCreateAreaAsync(string pszRequest, object userState) {
            if ((this.AppCreateAreaOperationCompleted == null)) {
                this.AppCreateAreaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAppCreateAreaOperationCompleted);
            }
            this.InvokeAsync("AppCreateArea", new object[] {
                        pszRequest}, this.AppCreateAreaOperationCompleted, userState);
        }
        
        private void OnAppCreateAreaOperationCompleted(object arg) {
            if ((this.AppCreateAreaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AppCreateAreaCompleted(this, new AppCreateAreaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="App-UpdateArea", RequestNamespace="urn:MoboxWebS", ResponseElementName="App-UpdateAreaResponse", ResponseNamespace="urn:MoboxWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AppUpdateArea([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("AppUpdateArea", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void AppUpdateAreaAsync(string pszRequest) {
            this.AppUpdateAreaAsync(pszRequest, null);
        }
        
        public void AppUpdateAreaAsync(string pszRequest, object userState) {
            if ((this.AppUpdateAreaOperationCompleted == null)) {
                this.AppUpdateAreaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAppUpdateAreaOperationCompleted);
            }
            this.InvokeAsync("AppUpdateArea", new object[] {
                        pszRequest}, this.AppUpdateAreaOperationCompleted, userState);
        }
        
        private void OnAppUpdateAreaOperationCompleted(object arg) {
            if ((this.AppUpdateAreaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AppUpdateAreaCompleted(this, new AppUpdateAreaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="App-DeleteArea", RequestNamespace="urn:MoboxWebS", ResponseElementName="App-DeleteAreaResponse", ResponseNamespace="urn:MoboxWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AppDeleteArea([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("AppDeleteArea", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void AppDeleteAreaAsync(string pszRequest) {
            this.AppDeleteAreaAsync(pszRequest, null);
        }
        
        public void AppDeleteAreaAsync(string pszRequest, object userState) {
            if ((this.AppDeleteAreaOperationCompleted == null)) {
                this.AppDeleteAreaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAppDeleteAreaOperationCompleted);
            }
            this.InvokeAsync("AppDeleteArea", new object[] {
                        pszRequest}, this.AppDeleteAreaOperationCompleted, userState);
        }
        
        private void OnAppDeleteAreaOperationCompleted(object arg) {
            if ((this.AppDeleteAreaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AppDeleteAreaCompleted(this, new AppDeleteAreaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="App-SetAreaOrder", RequestNamespace="urn:MoboxWebS", ResponseElementName="App-SetAreaOrderResponse", ResponseNamespace="urn:MoboxWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AppSetAreaOrder([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("AppSetAreaOrder", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void AppSetAreaOrderAsync(string pszRequest) {
            this.AppSetAreaOrderAsync(pszRequest, null);
        }
        
        public void AppSetAreaOrderAsync(string pszRequest, object userState) {
            if ((this.AppSetAreaOrderOperationCompleted == null)) {
                this.AppSetAreaOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAppSetAreaOrderOperationCompleted);
            }
            this.InvokeAsync("AppSetAreaOrder", new object[] {
                        pszRequest}, this.AppSetAreaOrderOperationCompleted, userState);
        }
        
        private void OnAppSetAreaOrderOperationCompleted(object arg) {
            if ((this.AppSetAreaOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AppSetAreaOrderCompleted(this, new AppSetAreaOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="App-GetAreaAce", RequestNamespace="urn:MoboxWebS", ResponseElementName="App-GetAreaAceResponse", ResponseNamespace="urn:MoboxWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AppGetAreaAce([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("AppGetAreaAce", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void AppGetAreaAceAsync(string pszRequest) {
            this.AppGetAreaAceAsync(pszRequest, null);
        }
        
        public void AppGetAreaAceAsync(string pszRequest, object userState) {
            if ((this.AppGetAreaAceOperationCompleted == null)) {
                this.AppGetAreaAceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAppGetAreaAceOperationCompleted);
            }
            this.InvokeAsync("AppGetAreaAce", new object[] {
                        pszRequest}, this.AppGetAreaAceOperationCompleted, userState);
        }
        
        private void OnAppGetAreaAceOperationCompleted(object arg) {
            if ((this.AppGetAreaAceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AppGetAreaAceCompleted(this, new AppGetAreaAceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="App-SetAreaAce", RequestNamespace="urn:MoboxWebS", ResponseElementName="App-SetAreaAceResponse", ResponseNamespace="urn:MoboxWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AppSetAreaAce([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("AppSetAreaAce", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void AppSetAreaAceAsync(string pszRequest) {
            this.AppSetAreaAceAsync(pszRequest, null);
        }
        
        public void AppSetAreaAceAsync(string pszRequest, object userState) {
            if ((this.AppSetAreaAceOperationCompleted == null)) {
                this.AppSetAreaAceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAppSetAreaAceOperationCompleted);
            }
            this.InvokeAsync("AppSetAreaAce", new object[] {
                        pszRequest}, this.AppSetAreaAceOperationCompleted, userState);
        }
        
        private void OnAppSetAreaAceOperationCompleted(object arg) {
            if ((this.AppSetAreaAceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AppSetAreaAceCompleted(this, new AppSetAreaAceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="App-GetAreaFuncTree", RequestNamespace="urn:MoboxWebS", ResponseElementName="App-GetAreaFuncTreeResponse", ResponseNamespace="urn:MoboxWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse AppGetAreaFuncTree([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("AppGetAreaFuncTree", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        public void AppGetAreaFuncTreeAsync(string pszRequest) {
            this.AppGetAreaFuncTreeAsync(pszRequest, null);
        }
        
        public void AppGetAreaFuncTreeAsync(string pszRequest, object userState) {
            if ((this.AppGetAreaFuncTreeOperationCompleted == null)) {
                this.AppGetAreaFuncTreeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAppGetAreaFuncTreeOperationCompleted);
            }
            this.InvokeAsync("AppGetAreaFuncTree", new object[] {
                        pszRequest}, this.AppGetAreaFuncTreeOperationCompleted, userState);
        }
        
        private void OnAppGetAreaFuncTreeOperationCompleted(object arg) {
            if ((this.AppGetAreaFuncTreeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AppGetAreaFuncTreeCompleted(this, new AppGetAreaFuncTreeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="App-GetAppList", RequestNamespace="urn:MoboxWebS", ResponseElementName="App-GetAppListResponse", ResponseNamespace="urn:MoboxWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AppGetAppList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("AppGetAppList", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void AppGetAppListAsync(string pszRequest) {
            this.AppGetAppListAsync(pszRequest, null);
        }
        
        public void AppGetAppListAsync(string pszRequest, object userState) {
            if ((this.AppGetAppListOperationCompleted == null)) {
                this.AppGetAppListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAppGetAppListOperationCompleted);
            }
            this.InvokeAsync("AppGetAppList", new object[] {
                        pszRequest}, this.AppGetAppListOperationCompleted, userState);
        }
        
        private void OnAppGetAppListOperationCompleted(object arg) {
            if ((this.AppGetAppListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AppGetAppListCompleted(this, new AppGetAppListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="App-CreateApp", RequestNamespace="urn:MoboxWebS", ResponseElementName="App-CreateAppResponse", ResponseNamespace="urn:MoboxWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AppCreateApp([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("AppCreateApp", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void AppCreateAppAsync(string pszRequest) {
            this.AppCreateAppAsync(pszRequest, null);
        }
        
        public void AppCreateAppAsync(string pszRequest, object userState) {
            if ((this.AppCreateAppOperationCompleted == null)) {
                this.AppCreateAppOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAppCreateAppOperationCompleted);
            }
            this.InvokeAsync("AppCreateApp", new object[] {
                        pszRequest}, this.AppCreateAppOperationCompleted, userState);
        }
        
        private void OnAppCreateAppOperationCompleted(object arg) {
            if ((this.AppCreateAppCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AppCreateAppCompleted(this, new AppCreateAppCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="App-UpdateApp", RequestNamespace="urn:MoboxWebS", ResponseElementName="App-UpdateAppResponse", ResponseNamespace="urn:MoboxWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AppUpdateApp([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("AppUpdateApp", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void AppUpdateAppAsync(string pszRequest) {
            this.AppUpdateAppAsync(pszRequest, null);
        }
        
        public void AppUpdateAppAsync(string pszRequest, object userState) {
            if ((this.AppUpdateAppOperationCompleted == null)) {
                this.AppUpdateAppOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAppUpdateAppOperationCompleted);
            }
            this.InvokeAsync("AppUpdateApp", new object[] {
                        pszRequest}, this.AppUpdateAppOperationCompleted, userState);
        }
        
        private void OnAppUpdateAppOperationCompleted(object arg) {
            if ((this.AppUpdateAppCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AppUpdateAppCompleted(this, new AppUpdateAppCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="App-GetAppInfo", RequestNamespace="urn:MoboxWebS", ResponseElementName="App-GetAppInfoResponse", ResponseNamespace="urn:MoboxWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse AppGetAppInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("AppGetAppInfo", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        public void AppGetAppInfoAsync(string pszRequest) {
            this.AppGetAppInfoAsync(pszRequest, null);
        }
        
        public void AppGetAppInfoAsync(string pszRequest, object userState) {
            if ((this.AppGetAppInfoOperationCompleted == null)) {
                this.AppGetAppInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAppGetAppInfoOperationCompleted);
            }
            this.InvokeAsync("AppGetAppInfo", new object[] {
                        pszRequest}, this.AppGetAppInfoOperationCompleted, userState);
        }
        
        private void OnAppGetAppInfoOperationCompleted(object arg) {
            if ((this.AppGetAppInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AppGetAppInfoCompleted(this, new AppGetAppInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="App-DeleteApp", RequestNamespace="urn:MoboxWebS", ResponseElementName="App-DeleteAppResponse", ResponseNamespace="urn:MoboxWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AppDeleteApp([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("AppDeleteApp", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void AppDeleteAppAsync(string pszRequest) {
            this.AppDeleteAppAsync(pszRequest, null);
        }
        
        public void AppDeleteAppAsync(string pszRequest, object userState) {
            if ((this.AppDeleteAppOperationCompleted == null)) {
                this.AppDeleteAppOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAppDeleteAppOperationCompleted);
            }
            this.InvokeAsync("AppDeleteApp", new object[] {
                        pszRequest}, this.AppDeleteAppOperationCompleted, userState);
        }
        
        private void OnAppDeleteAppOperationCompleted(object arg) {
            if ((this.AppDeleteAppCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AppDeleteAppCompleted(this, new AppDeleteAppCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="App-SetAppOrder", RequestNamespace="urn:MoboxWebS", ResponseElementName="App-SetAppOrderResponse", ResponseNamespace="urn:MoboxWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AppSetAppOrder([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("AppSetAppOrder", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void AppSetAppOrderAsync(string pszRequest) {
            this.AppSetAppOrderAsync(pszRequest, null);
        }
        
        public void AppSetAppOrderAsync(string pszRequest, object userState) {
            if ((this.AppSetAppOrderOperationCompleted == null)) {
                this.AppSetAppOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAppSetAppOrderOperationCompleted);
            }
            this.InvokeAsync("AppSetAppOrder", new object[] {
                        pszRequest}, this.AppSetAppOrderOperationCompleted, userState);
        }
        
        private void OnAppSetAppOrderOperationCompleted(object arg) {
            if ((this.AppSetAppOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AppSetAppOrderCompleted(this, new AppSetAppOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="App-MoveApp", RequestNamespace="urn:MoboxWebS", ResponseElementName="App-MoveAppResponse", ResponseNamespace="urn:MoboxWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AppMoveApp([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("AppMoveApp", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void AppMoveAppAsync(string pszRequest) {
            this.AppMoveAppAsync(pszRequest, null);
        }
        
        public void AppMoveAppAsync(string pszRequest, object userState) {
            if ((this.AppMoveAppOperationCompleted == null)) {
                this.AppMoveAppOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAppMoveAppOperationCompleted);
            }
            this.InvokeAsync("AppMoveApp", new object[] {
                        pszRequest}, this.AppMoveAppOperationCompleted, userState);
        }
        
        private void OnAppMoveAppOperationCompleted(object arg) {
            if ((this.AppMoveAppCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AppMoveAppCompleted(this, new AppMoveAppCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="App-SetAppACE", RequestNamespace="urn:MoboxWebS", ResponseElementName="App-SetAppACEResponse", ResponseNamespace="urn:MoboxWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AppSetAppACE([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("AppSetAppACE", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void AppSetAppACEAsync(string pszRequest) {
            this.AppSetAppACEAsync(pszRequest, null);
        }
        
        public void AppSetAppACEAsync(string pszRequest, object userState) {
            if ((this.AppSetAppACEOperationCompleted == null)) {
                this.AppSetAppACEOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAppSetAppACEOperationCompleted);
            }
            this.InvokeAsync("AppSetAppACE", new object[] {
                        pszRequest}, this.AppSetAppACEOperationCompleted, userState);
        }
        
        private void OnAppSetAppACEOperationCompleted(object arg) {
            if ((this.AppSetAppACECompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AppSetAppACECompleted(this, new AppSetAppACECompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="App-GetAppACE", RequestNamespace="urn:MoboxWebS", ResponseElementName="App-GetAppACEResponse", ResponseNamespace="urn:MoboxWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AppGetAppACE([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("AppGetAppACE", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void AppGetAppACEAsync(string pszRequest) {
            this.AppGetAppACEAsync(pszRequest, null);
        }
        
        public void AppGetAppACEAsync(string pszRequest, object userState) {
            if ((this.AppGetAppACEOperationCompleted == null)) {
                this.AppGetAppACEOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAppGetAppACEOperationCompleted);
            }
            this.InvokeAsync("AppGetAppACE", new object[] {
                        pszRequest}, this.AppGetAppACEOperationCompleted, userState);
        }
        
        private void OnAppGetAppACEOperationCompleted(object arg) {
            if ((this.AppGetAppACECompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AppGetAppACECompleted(this, new AppGetAppACECompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Project-GetList", RequestNamespace="urn:MoboxWebS", ResponseElementName="Project-GetListResponse", ResponseNamespace="urn:MoboxWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ProjectGetList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("ProjectGetList", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void ProjectGetListAsync(string pszRequest) {
            this.ProjectGetListAsync(pszRequest, null);
        }
        
        public void ProjectGetListAsync(string pszRequest, object userState) {
            if ((this.ProjectGetListOperationCompleted == null)) {
                this.ProjectGetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectGetListOperationCompleted);
            }
            this.InvokeAsync("ProjectGetList", new object[] {
                        pszRequest}, this.ProjectGetListOperationCompleted, userState);
        }
        
        private void OnProjectGetListOperationCompleted(object arg) {
            if ((this.ProjectGetListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProjectGetListCompleted(this, new ProjectGetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Meet-InviteRes", RequestNamespace="urn:MoboxWebS", ResponseElementName="Meet-InviteResResponse", ResponseNamespace="urn:MoboxWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string MeetInviteRes([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("MeetInviteRes", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void MeetInviteResAsync(string pszRequest) {
            this.MeetInviteResAsync(pszRequest, null);
        }
        
        public void MeetInviteResAsync(string pszRequest, object userState) {
            if ((this.MeetInviteResOperationCompleted == null)) {
                this.MeetInviteResOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMeetInviteResOperationCompleted);
            }
            this.InvokeAsync("MeetInviteRes", new object[] {
                        pszRequest}, this.MeetInviteResOperationCompleted, userState);
        }
        
        private void OnMeetInviteResOperationCompleted(object arg) {
            if ((this.MeetInviteResCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MeetInviteResCompleted(this, new MeetInviteResCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="WF-Def-GetList", RequestNamespace="urn:MoboxWebS", ResponseElementName="WF-Def-GetListResponse", ResponseNamespace="urn:MoboxWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string WFDefGetList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("WFDefGetList", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void WFDefGetListAsync(string pszRequest) {
            this.WFDefGetListAsync(pszRequest, null);
        }
        
        public void WFDefGetListAsync(string pszRequest, object userState) {
            if ((this.WFDefGetListOperationCompleted == null)) {
                this.WFDefGetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWFDefGetListOperationCompleted);
            }
            this.InvokeAsync("WFDefGetList", new object[] {
                        pszRequest}, this.WFDefGetListOperationCompleted, userState);
        }
        
        private void OnWFDefGetListOperationCompleted(object arg) {
            if ((this.WFDefGetListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.WFDefGetListCompleted(this, new WFDefGetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="WF-Def-Create", RequestNamespace="urn:MoboxWebS", ResponseElementName="WF-Def-CreateResponse", ResponseNamespace="urn:MoboxWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string WFDefCreate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("WFDefCreate", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void WFDefCreateAsync(string pszRequest) {
            this.WFDefCreateAsync(pszRequest, null);
        }
        
        public void WFDefCreateAsync(string pszRequest, object userState) {
            if ((this.WFDefCreateOperationCompleted == null)) {
                this.WFDefCreateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWFDefCreateOperationCompleted);
            }
            this.InvokeAsync("WFDefCreate", new object[] {
                        pszRequest}, this.WFDefCreateOperationCompleted, userState);
        }
        
        private void OnWFDefCreateOperationCompleted(object arg) {
            if ((this.WFDefCreateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.WFDefCreateCompleted(this, new WFDefCreateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="WF-Def-Update", RequestNamespace="urn:MoboxWebS", ResponseElementName="WF-Def-UpdateResponse", ResponseNamespace="urn:MoboxWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string WFDefUpdate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("WFDefUpdate", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void WFDefUpdateAsync(string pszRequest) {
            this.WFDefUpdateAsync(pszRequest, null);
        }
        
        public void WFDefUpdateAsync(string pszRequest, object userState) {
            if ((this.WFDefUpdateOperationCompleted == null)) {
                this.WFDefUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWFDefUpdateOperationCompleted);
            }
            this.InvokeAsync("WFDefUpdate", new object[] {
                        pszRequest}, this.WFDefUpdateOperationCompleted, userState);
        }
        
        private void OnWFDefUpdateOperationCompleted(object arg) {
            if ((this.WFDefUpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.WFDefUpdateCompleted(this, new WFDefUpdateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="WF-Def-GetInfo", RequestNamespace="urn:MoboxWebS", ResponseElementName="WF-Def-GetInfoResponse", ResponseNamespace="urn:MoboxWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string WFDefGetInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("WFDefGetInfo", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void WFDefGetInfoAsync(string pszRequest) {
            this.WFDefGetInfoAsync(pszRequest, null);
        }
        
        public void WFDefGetInfoAsync(string pszRequest, object userState) {
            if ((this.WFDefGetInfoOperationCompleted == null)) {
                this.WFDefGetInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWFDefGetInfoOperationCompleted);
            }
            this.InvokeAsync("WFDefGetInfo", new object[] {
                        pszRequest}, this.WFDefGetInfoOperationCompleted, userState);
        }
        
        private void OnWFDefGetInfoOperationCompleted(object arg) {
            if ((this.WFDefGetInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.WFDefGetInfoCompleted(this, new WFDefGetInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="WF-Def-Delete", RequestNamespace="urn:MoboxWebS", ResponseElementName="WF-Def-DeleteResponse", ResponseNamespace="urn:MoboxWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string WFDefDelete([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("WFDefDelete", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void WFDefDeleteAsync(string pszRequest) {
            this.WFDefDeleteAsync(pszRequest, null);
        }
        
        public void WFDefDeleteAsync(string pszRequest, object userState) {
            if ((this.WFDefDeleteOperationCompleted == null)) {
                this.WFDefDeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWFDefDeleteOperationCompleted);
            }
            this.InvokeAsync("WFDefDelete", new object[] {
                        pszRequest}, this.WFDefDeleteOperationCompleted, userState);
        }
        
        private void OnWFDefDeleteOperationCompleted(object arg) {
            if ((this.WFDefDeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.WFDefDeleteCompleted(this, new WFDefDeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="WF-Def-GenGoJsInfo", RequestNamespace="urn:MoboxWebS", ResponseElementName="WF-Def-GenGoJsInfoResponse", ResponseNamespace="urn:MoboxWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string WFDefGenGoJsInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("WFDefGenGoJsInfo", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void WFDefGenGoJsInfoAsync(string pszRequest) {
            this.WFDefGenGoJsInfoAsync(pszRequest, null);
        }
        
        public void WFDefGenGoJsInfoAsync(string pszRequest, object userState) {
            if ((this.WFDefGenGoJsInfoOperationCompleted == null)) {
                this.WFDefGenGoJsInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWFDefGenGoJsInfoOperationCompleted);
            }
            this.InvokeAsync("WFDefGenGoJsInfo", new object[] {
                        pszRequest}, this.WFDefGenGoJsInfoOperationCompleted, userState);
        }
        
        private void OnWFDefGenGoJsInfoOperationCompleted(object arg) {
            if ((this.WFDefGenGoJsInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.WFDefGenGoJsInfoCompleted(this, new WFDefGenGoJsInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="WF-Def-SetAce", RequestNamespace="urn:MoboxWebS", ResponseElementName="WF-Def-SetAceResponse", ResponseNamespace="urn:MoboxWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string WFDefSetAce([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("WFDefSetAce", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void WFDefSetAceAsync(string pszRequest) {
            this.WFDefSetAceAsync(pszRequest, null);
        }
        
        public void WFDefSetAceAsync(string pszRequest, object userState) {
            if ((this.WFDefSetAceOperationCompleted == null)) {
                this.WFDefSetAceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWFDefSetAceOperationCompleted);
            }
            this.InvokeAsync("WFDefSetAce", new object[] {
                        pszRequest}, this.WFDefSetAceOperationCompleted, userState);
        }
        
        private void OnWFDefSetAceOperationCompleted(object arg) {
            if ((this.WFDefSetAceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.WFDefSetAceCompleted(this, new WFDefSetAceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="WF-Def-GetAce", RequestNamespace="urn:MoboxWebS", ResponseElementName="WF-Def-GetAceResponse", ResponseNamespace="urn:MoboxWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string WFDefGetAce([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("WFDefGetAce", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void WFDefGetAceAsync(string pszRequest) {
            this.WFDefGetAceAsync(pszRequest, null);
        }
        
        public void WFDefGetAceAsync(string pszRequest, object userState) {
            if ((this.WFDefGetAceOperationCompleted == null)) {
                this.WFDefGetAceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWFDefGetAceOperationCompleted);
            }
            this.InvokeAsync("WFDefGetAce", new object[] {
                        pszRequest}, this.WFDefGetAceOperationCompleted, userState);
        }
        
        private void OnWFDefGetAceOperationCompleted(object arg) {
            if ((this.WFDefGetAceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.WFDefGetAceCompleted(this, new WFDefGetAceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Msg-Send", RequestNamespace="urn:MoboxWebS", ResponseElementName="Msg-SendResponse", ResponseNamespace="urn:MoboxWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse MsgSend([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("MsgSend", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        public void MsgSendAsync(string pszRequest) {
            this.MsgSendAsync(pszRequest, null);
        }
        
        public void MsgSendAsync(string pszRequest, object userState) {
            if ((this.MsgSendOperationCompleted == null)) {
                this.MsgSendOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMsgSendOperationCompleted);
            }
            this.InvokeAsync("MsgSend", new object[] {
                        pszRequest}, this.MsgSendOperationCompleted, userState);
        }
        
        private void OnMsgSendOperationCompleted(object arg) {
            if ((this.MsgSendCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MsgSendCompleted(this, new MsgSendCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Msg-Send2", RequestNamespace="urn:MoboxWebS", ResponseElementName="Msg-Send2Response", ResponseNamespace="urn:MoboxWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse MsgSend2([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("MsgSend2", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        public void MsgSend2Async(string pszRequest) {
            this.MsgSend2Async(pszRequest, null);
        }
        
        public void MsgSend2Async(string pszRequest, object userState) {
            if ((this.MsgSend2OperationCompleted == null)) {
                this.MsgSend2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnMsgSend2OperationCompleted);
            }
            this.InvokeAsync("MsgSend2", new object[] {
                        pszRequest}, this.MsgSend2OperationCompleted, userState);
        }
        
        private void OnMsgSend2OperationCompleted(object arg) {
            if ((this.MsgSend2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MsgSend2Completed(this, new MsgSend2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Msg-SendAddIn", RequestNamespace="urn:MoboxWebS", ResponseElementName="Msg-SendAddInResponse", ResponseNamespace="urn:MoboxWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse MsgSendAddIn([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("MsgSendAddIn", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        public void MsgSendAddInAsync(string pszRequest) {
            this.MsgSendAddInAsync(pszRequest, null);
        }
        
        public void MsgSendAddInAsync(string pszRequest, object userState) {
            if ((this.MsgSendAddInOperationCompleted == null)) {
                this.MsgSendAddInOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMsgSendAddInOperationCompleted);
            }
            this.InvokeAsync("MsgSendAddIn", new object[] {
                        pszRequest}, this.MsgSendAddInOperationCompleted, userState);
        }
        
        private void OnMsgSendAddInOperationCompleted(object arg) {
            if ((this.MsgSendAddInCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MsgSendAddInCompleted(this, new MsgSendAddInCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Inbox-Input", RequestNamespace="urn:MoboxWebS", ResponseElementName="Inbox-InputResponse", ResponseNamespace="urn:MoboxWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse InboxInput([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("InboxInput", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        public void InboxInputAsync(string pszRequest) {
            this.InboxInputAsync(pszRequest, null);
        }
        
        public void InboxInputAsync(string pszRequest, object userState) {
            if ((this.InboxInputOperationCompleted == null)) {
                this.InboxInputOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInboxInputOperationCompleted);
            }
            this.InvokeAsync("InboxInput", new object[] {
                        pszRequest}, this.InboxInputOperationCompleted, userState);
        }
        
        private void OnInboxInputOperationCompleted(object arg) {
            if ((this.InboxInputCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InboxInputCompleted(this, new InboxInputCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Inbox-GetList", RequestNamespace="urn:MoboxWebS", ResponseElementName="Inbox-GetListResponse", ResponseNamespace="urn:MoboxWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse InboxGetList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("InboxGetList", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        public void InboxGetListAsync(string pszRequest) {
            this.InboxGetListAsync(pszRequest, null);
        }
        
        public void InboxGetListAsync(string pszRequest, object userState) {
            if ((this.InboxGetListOperationCompleted == null)) {
                this.InboxGetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInboxGetListOperationCompleted);
            }
            this.InvokeAsync("InboxGetList", new object[] {
                        pszRequest}, this.InboxGetListOperationCompleted, userState);
        }
        
        private void OnInboxGetListOperationCompleted(object arg) {
            if ((this.InboxGetListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InboxGetListCompleted(this, new InboxGetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Inbox-GetDataInfo", RequestNamespace="urn:MoboxWebS", ResponseElementName="Inbox-GetDataInfoResponse", ResponseNamespace="urn:MoboxWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse InboxGetDataInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("InboxGetDataInfo", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        public void InboxGetDataInfoAsync(string pszRequest) {
            this.InboxGetDataInfoAsync(pszRequest, null);
        }
        
        public void InboxGetDataInfoAsync(string pszRequest, object userState) {
            if ((this.InboxGetDataInfoOperationCompleted == null)) {
                this.InboxGetDataInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInboxGetDataInfoOperationCompleted);
            }
            this.InvokeAsync("InboxGetDataInfo", new object[] {
                        pszRequest}, this.InboxGetDataInfoOperationCompleted, userState);
        }
        
        private void OnInboxGetDataInfoOperationCompleted(object arg) {
            if ((this.InboxGetDataInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InboxGetDataInfoCompleted(this, new InboxGetDataInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Inbox-SetState", RequestNamespace="urn:MoboxWebS", ResponseElementName="Inbox-SetStateResponse", ResponseNamespace="urn:MoboxWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse InboxSetState([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("InboxSetState", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        public void InboxSetStateAsync(string pszRequest) {
            this.InboxSetStateAsync(pszRequest, null);
        }
        
        public void InboxSetStateAsync(string pszRequest, object userState) {
            if ((this.InboxSetStateOperationCompleted == null)) {
                this.InboxSetStateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInboxSetStateOperationCompleted);
            }
            this.InvokeAsync("InboxSetState", new object[] {
                        pszRequest}, this.InboxSetStateOperationCompleted, userState);
        }
        
        private void OnInboxSetStateOperationCompleted(object arg) {
            if ((this.InboxSetStateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InboxSetStateCompleted(this, new InboxSetStateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Inbox-Delete", RequestNamespace="urn:MoboxWebS", ResponseElementName="Inbox-DeleteResponse", ResponseNamespace="urn:MoboxWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse InboxDelete([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("InboxDelete", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        public void InboxDeleteAsync(string pszRequest) {
            this.InboxDeleteAsync(pszRequest, null);
        }
        
        public void InboxDeleteAsync(string pszRequest, object userState) {
            if ((this.InboxDeleteOperationCompleted == null)) {
                this.InboxDeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInboxDeleteOperationCompleted);
            }
            this.InvokeAsync("InboxDelete", new object[] {
                        pszRequest}, this.InboxDeleteOperationCompleted, userState);
        }
        
        private void OnInboxDeleteOperationCompleted(object arg) {
            if ((this.InboxDeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InboxDeleteCompleted(this, new InboxDeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Code-Def-GetList", RequestNamespace="urn:MoboxWebS", ResponseElementName="Code-Def-GetListResponse", ResponseNamespace="urn:MoboxWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse CodeDefGetList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("CodeDefGetList", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        public void CodeDefGetListAsync(string pszRequest) {
            this.CodeDefGetListAsync(pszRequest, null);
        }
        
        public void CodeDefGetListAsync(string pszRequest, object userState) {
            if ((this.CodeDefGetListOperationCompleted == null)) {
                this.CodeDefGetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCodeDefGetListOperationCompleted);
            }
            this.InvokeAsync("CodeDefGetList", new object[] {
                        pszRequest}, this.CodeDefGetListOperationCompleted, userState);
        }
        
        private void OnCodeDefGetListOperationCompleted(object arg) {
            if ((this.CodeDefGetListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CodeDefGetListCompleted(this, new CodeDefGetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Code-Def-GetInfo", RequestNamespace="urn:MoboxWebS", ResponseElementName="Code-Def-GetInfoResponse", ResponseNamespace="urn:MoboxWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse CodeDefGetInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("CodeDefGetInfo", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        public void CodeDefGetInfoAsync(string pszRequest) {
            this.CodeDefGetInfoAsync(pszRequest, null);
        }
        
        public void CodeDefGetInfoAsync(string pszRequest, object userState) {
            if ((this.CodeDefGetInfoOperationCompleted == null)) {
                this.CodeDefGetInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCodeDefGetInfoOperationCompleted);
            }
            this.InvokeAsync("CodeDefGetInfo", new object[] {
                        pszRequest}, this.CodeDefGetInfoOperationCompleted, userState);
        }
        
        private void OnCodeDefGetInfoOperationCompleted(object arg) {
            if ((this.CodeDefGetInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CodeDefGetInfoCompleted(this, new CodeDefGetInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Code-Def-GetAce", RequestNamespace="urn:MoboxWebS", ResponseElementName="Code-Def-GetAceResponse", ResponseNamespace="urn:MoboxWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse CodeDefGetAce([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("CodeDefGetAce", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        public void CodeDefGetAceAsync(string pszRequest) {
            this.CodeDefGetAceAsync(pszRequest, null);
        }
        
        public void CodeDefGetAceAsync(string pszRequest, object userState) {
            if ((this.CodeDefGetAceOperationCompleted == null)) {
                this.CodeDefGetAceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCodeDefGetAceOperationCompleted);
            }
            this.InvokeAsync("CodeDefGetAce", new object[] {
                        pszRequest}, this.CodeDefGetAceOperationCompleted, userState);
        }
        
        private void OnCodeDefGetAceOperationCompleted(object arg) {
            if ((this.CodeDefGetAceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CodeDefGetAceCompleted(this, new CodeDefGetAceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Code-Def-SetAce", RequestNamespace="urn:MoboxWebS", ResponseElementName="Code-Def-SetAceResponse", ResponseNamespace="urn:MoboxWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse CodeDefSetAce([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("CodeDefSetAce", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        public void CodeDefSetAceAsync(string pszRequest) {
            this.CodeDefSetAceAsync(pszRequest, null);
        }
        
        public void CodeDefSetAceAsync(string pszRequest, object userState) {
            if ((this.CodeDefSetAceOperationCompleted == null)) {
                this.CodeDefSetAceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCodeDefSetAceOperationCompleted);
            }
            this.InvokeAsync("CodeDefSetAce", new object[] {
                        pszRequest}, this.CodeDefSetAceOperationCompleted, userState);
        }
        
        private void OnCodeDefSetAceOperationCompleted(object arg) {
            if ((this.CodeDefSetAceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CodeDefSetAceCompleted(this, new CodeDefSetAceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Code-Apply", RequestNamespace="urn:MoboxWebS", ResponseElementName="Code-ApplyResponse", ResponseNamespace="urn:MoboxWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse CodeApply([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("CodeApply", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        public void CodeApplyAsync(string pszRequest) {
            this.CodeApplyAsync(pszRequest, null);
        }
        
        public void CodeApplyAsync(string pszRequest, object userState) {
            if ((this.CodeApplyOperationCompleted == null)) {
                this.CodeApplyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCodeApplyOperationCompleted);
            }
            this.InvokeAsync("CodeApply", new object[] {
                        pszRequest}, this.CodeApplyOperationCompleted, userState);
        }
        
        private void OnCodeApplyOperationCompleted(object arg) {
            if ((this.CodeApplyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CodeApplyCompleted(this, new CodeApplyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Code-Apply-Process", RequestNamespace="urn:MoboxWebS", ResponseElementName="Code-Apply-ProcessResponse", ResponseNamespace="urn:MoboxWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse CodeApplyProcess([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("CodeApplyProcess", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        public void CodeApplyProcessAsync(string pszRequest) {
            this.CodeApplyProcessAsync(pszRequest, null);
        }
        
        public void CodeApplyProcessAsync(string pszRequest, object userState) {
            if ((this.CodeApplyProcessOperationCompleted == null)) {
                this.CodeApplyProcessOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCodeApplyProcessOperationCompleted);
            }
            this.InvokeAsync("CodeApplyProcess", new object[] {
                        pszRequest}, this.CodeApplyProcessOperationCompleted, userState);
        }
        
        private void OnCodeApplyProcessOperationCompleted(object arg) {
            if ((this.CodeApplyProcessCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CodeApplyProcessCompleted(this, new CodeApplyProcessCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Code-Query", RequestNamespace="urn:MoboxWebS", ResponseElementName="Code-QueryResponse", ResponseNamespace="urn:MoboxWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse CodeQuery([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("CodeQuery", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        public void CodeQueryAsync(string pszRequest) {
            this.CodeQueryAsync(pszRequest, null);
        }
        
        public void CodeQueryAsync(string pszRequest, object userState) {
            if ((this.CodeQueryOperationCompleted == null)) {
                this.CodeQueryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCodeQueryOperationCompleted);
            }
            this.InvokeAsync("CodeQuery", new object[] {
                        pszRequest}, this.CodeQueryOperationCompleted, userState);
        }
        
        private void OnCodeQueryOperationCompleted(object arg) {
            if ((this.CodeQueryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CodeQueryCompleted(this, new CodeQueryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Stamp-App-GetList", RequestNamespace="urn:MoboxWebS", ResponseElementName="Stamp-App-GetListResponse", ResponseNamespace="urn:MoboxWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse StampAppGetList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("StampAppGetList", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        public void StampAppGetListAsync(string pszRequest) {
            this.StampAppGetListAsync(pszRequest, null);
        }
        
        public void StampAppGetListAsync(string pszRequest, object userState) {
            if ((this.StampAppGetListOperationCompleted == null)) {
                this.StampAppGetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStampAppGetListOperationCompleted);
            }
            this.InvokeAsync("StampAppGetList", new object[] {
                        pszRequest}, this.StampAppGetListOperationCompleted, userState);
        }
        
        private void OnStampAppGetListOperationCompleted(object arg) {
            if ((this.StampAppGetListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.StampAppGetListCompleted(this, new StampAppGetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Stamp-App-GetComposeDef", RequestNamespace="urn:MoboxWebS", ResponseElementName="Stamp-App-GetComposeDefResponse", ResponseNamespace="urn:MoboxWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse StampAppGetComposeDef([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("StampAppGetComposeDef", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        public void StampAppGetComposeDefAsync(string pszRequest) {
            this.StampAppGetComposeDefAsync(pszRequest, null);
        }
        
        public void StampAppGetComposeDefAsync(string pszRequest, object userState) {
            if ((this.StampAppGetComposeDefOperationCompleted == null)) {
                this.StampAppGetComposeDefOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStampAppGetComposeDefOperationCompleted);
            }
            this.InvokeAsync("StampAppGetComposeDef", new object[] {
                        pszRequest}, this.StampAppGetComposeDefOperationCompleted, userState);
        }
        
        private void OnStampAppGetComposeDefOperationCompleted(object arg) {
            if ((this.StampAppGetComposeDefCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.StampAppGetComposeDefCompleted(this, new StampAppGetComposeDefCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Issue-Type-GetList", RequestNamespace="urn:MoboxWebS", ResponseElementName="Issue-Type-GetListResponse", ResponseNamespace="urn:MoboxWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse IssueTypeGetList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("IssueTypeGetList", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        public void IssueTypeGetListAsync(string pszRequest) {
            this.IssueTypeGetListAsync(pszRequest, null);
        }
        
        public void IssueTypeGetListAsync(string pszRequest, object userState) {
            if ((this.IssueTypeGetListOperationCompleted == null)) {
                this.IssueTypeGetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIssueTypeGetListOperationCompleted);
            }
            this.InvokeAsync("IssueTypeGetList", new object[] {
                        pszRequest}, this.IssueTypeGetListOperationCompleted, userState);
        }
        
        private void OnIssueTypeGetListOperationCompleted(object arg) {
            if ((this.IssueTypeGetListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IssueTypeGetListCompleted(this, new IssueTypeGetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Print-GetList", RequestNamespace="urn:MoboxWebS", ResponseElementName="Print-GetListResponse", ResponseNamespace="urn:MoboxWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse PrintGetList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("PrintGetList", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        public void PrintGetListAsync(string pszRequest) {
            this.PrintGetListAsync(pszRequest, null);
        }
        
        public void PrintGetListAsync(string pszRequest, object userState) {
            if ((this.PrintGetListOperationCompleted == null)) {
                this.PrintGetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPrintGetListOperationCompleted);
            }
            this.InvokeAsync("PrintGetList", new object[] {
                        pszRequest}, this.PrintGetListOperationCompleted, userState);
        }
        
        private void OnPrintGetListOperationCompleted(object arg) {
            if ((this.PrintGetListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PrintGetListCompleted(this, new PrintGetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Print-GetInfo", RequestNamespace="urn:MoboxWebS", ResponseElementName="Print-GetInfoResponse", ResponseNamespace="urn:MoboxWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse PrintGetInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("PrintGetInfo", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        public void PrintGetInfoAsync(string pszRequest) {
            this.PrintGetInfoAsync(pszRequest, null);
        }
        
        public void PrintGetInfoAsync(string pszRequest, object userState) {
            if ((this.PrintGetInfoOperationCompleted == null)) {
                this.PrintGetInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPrintGetInfoOperationCompleted);
            }
            this.InvokeAsync("PrintGetInfo", new object[] {
                        pszRequest}, this.PrintGetInfoOperationCompleted, userState);
        }
        
        private void OnPrintGetInfoOperationCompleted(object arg) {
            if ((this.PrintGetInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PrintGetInfoCompleted(this, new PrintGetInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Print-SetState", RequestNamespace="urn:MoboxWebS", ResponseElementName="Print-SetStateResponse", ResponseNamespace="urn:MoboxWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse PrintSetState([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("PrintSetState", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        public void PrintSetStateAsync(string pszRequest) {
            this.PrintSetStateAsync(pszRequest, null);
        }
        
        public void PrintSetStateAsync(string pszRequest, object userState) {
            if ((this.PrintSetStateOperationCompleted == null)) {
                this.PrintSetStateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPrintSetStateOperationCompleted);
            }
            this.InvokeAsync("PrintSetState", new object[] {
                        pszRequest}, this.PrintSetStateOperationCompleted, userState);
        }
        
        private void OnPrintSetStateOperationCompleted(object arg) {
            if ((this.PrintSetStateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PrintSetStateCompleted(this, new PrintSetStateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Print-SetItemMap", RequestNamespace="urn:MoboxWebS", ResponseElementName="Print-SetItemMapResponse", ResponseNamespace="urn:MoboxWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse PrintSetItemMap([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("PrintSetItemMap", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        public void PrintSetItemMapAsync(string pszRequest) {
            this.PrintSetItemMapAsync(pszRequest, null);
        }
        
        public void PrintSetItemMapAsync(string pszRequest, object userState) {
            if ((this.PrintSetItemMapOperationCompleted == null)) {
                this.PrintSetItemMapOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPrintSetItemMapOperationCompleted);
            }
            this.InvokeAsync("PrintSetItemMap", new object[] {
                        pszRequest}, this.PrintSetItemMapOperationCompleted, userState);
        }
        
        private void OnPrintSetItemMapOperationCompleted(object arg) {
            if ((this.PrintSetItemMapCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PrintSetItemMapCompleted(this, new PrintSetItemMapCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Print-SetItemRecInfo", RequestNamespace="urn:MoboxWebS", ResponseElementName="Print-SetItemRecInfoResponse", ResponseNamespace="urn:MoboxWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse PrintSetItemRecInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("PrintSetItemRecInfo", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        public void PrintSetItemRecInfoAsync(string pszRequest) {
            this.PrintSetItemRecInfoAsync(pszRequest, null);
        }
        
        public void PrintSetItemRecInfoAsync(string pszRequest, object userState) {
            if ((this.PrintSetItemRecInfoOperationCompleted == null)) {
                this.PrintSetItemRecInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPrintSetItemRecInfoOperationCompleted);
            }
            this.InvokeAsync("PrintSetItemRecInfo", new object[] {
                        pszRequest}, this.PrintSetItemRecInfoOperationCompleted, userState);
        }
        
        private void OnPrintSetItemRecInfoOperationCompleted(object arg) {
            if ((this.PrintSetItemRecInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PrintSetItemRecInfoCompleted(this, new PrintSetItemRecInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Dict-GetItemInfo", RequestNamespace="urn:MoboxWebS", ResponseElementName="Dict-GetItemInfoResponse", ResponseNamespace="urn:MoboxWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse DictGetItemInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("DictGetItemInfo", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        public void DictGetItemInfoAsync(string pszRequest) {
            this.DictGetItemInfoAsync(pszRequest, null);
        }
        
        public void DictGetItemInfoAsync(string pszRequest, object userState) {
            if ((this.DictGetItemInfoOperationCompleted == null)) {
                this.DictGetItemInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDictGetItemInfoOperationCompleted);
            }
            this.InvokeAsync("DictGetItemInfo", new object[] {
                        pszRequest}, this.DictGetItemInfoOperationCompleted, userState);
        }
        
        private void OnDictGetItemInfoOperationCompleted(object arg) {
            if ((this.DictGetItemInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DictGetItemInfoCompleted(this, new DictGetItemInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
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
