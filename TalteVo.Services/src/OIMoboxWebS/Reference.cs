namespace TalteVo.Services.OIMoboxWebS {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void AppCreateAppCompletedEventHandler(object sender, AppCreateAppCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void AppCreateAreaCompletedEventHandler(object sender, AppCreateAreaCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void AppDeleteAppCompletedEventHandler(object sender, AppDeleteAppCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void AppDeleteAreaCompletedEventHandler(object sender, AppDeleteAreaCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void AppGetAppACECompletedEventHandler(object sender, AppGetAppACECompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void AppGetAppInfoCompletedEventHandler(object sender, AppGetAppInfoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void AppGetAppListCompletedEventHandler(object sender, AppGetAppListCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void AppGetAreaAceCompletedEventHandler(object sender, AppGetAreaAceCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void AppGetAreaFuncTreeCompletedEventHandler(object sender, AppGetAreaFuncTreeCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void AppGetAreaListCompletedEventHandler(object sender, AppGetAreaListCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void AppGetDefGroupListCompletedEventHandler(object sender, AppGetDefGroupListCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void AppGetDefListCompletedEventHandler(object sender, AppGetDefListCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void AppMoveAppCompletedEventHandler(object sender, AppMoveAppCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void AppSetAppACECompletedEventHandler(object sender, AppSetAppACECompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void AppSetAppOrderCompletedEventHandler(object sender, AppSetAppOrderCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void AppSetAreaAceCompletedEventHandler(object sender, AppSetAreaAceCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void AppSetAreaOrderCompletedEventHandler(object sender, AppSetAreaOrderCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void AppUpdateAppCompletedEventHandler(object sender, AppUpdateAppCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void AppUpdateAreaCompletedEventHandler(object sender, AppUpdateAreaCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void CalendarAttendAddCompletedEventHandler(object sender, CalendarAttendAddCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void CalendarAttendCleanCompletedEventHandler(object sender, CalendarAttendCleanCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void CalendarAttendGetListCompletedEventHandler(object sender, CalendarAttendGetListCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void CalendarAttendRemoveCompletedEventHandler(object sender, CalendarAttendRemoveCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void CalendarCreateCompletedEventHandler(object sender, CalendarCreateCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void CalendarDeleteCompletedEventHandler(object sender, CalendarDeleteCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void CalendarEventAddAttachCompletedEventHandler(object sender, CalendarEventAddAttachCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void CalendarEventAddTagCompletedEventHandler(object sender, CalendarEventAddTagCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void CalendarEventCreateCompletedEventHandler(object sender, CalendarEventCreateCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void CalendarEventDeleteCompletedEventHandler(object sender, CalendarEventDeleteCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void CalendarEventGetAttachListCompletedEventHandler(object sender, CalendarEventGetAttachListCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void CalendarEventGetCountCompletedEventHandler(object sender, CalendarEventGetCountCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void CalendarEventGetInfoCompletedEventHandler(object sender, CalendarEventGetInfoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void CalendarEventGetListCompletedEventHandler(object sender, CalendarEventGetListCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void CalendarEventGetTagListCompletedEventHandler(object sender, CalendarEventGetTagListCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void CalendarEventRemoveAttachCompletedEventHandler(object sender, CalendarEventRemoveAttachCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void CalendarEventRemoveTagCompletedEventHandler(object sender, CalendarEventRemoveTagCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void CalendarEventUpdateCompletedEventHandler(object sender, CalendarEventUpdateCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void CalendarEventUpdateTagCompletedEventHandler(object sender, CalendarEventUpdateTagCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void CalendarGetInfoCompletedEventHandler(object sender, CalendarGetInfoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void CalendarGetListCompletedEventHandler(object sender, CalendarGetListCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void CalendarGetOtherListCompletedEventHandler(object sender, CalendarGetOtherListCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void CalendarGetPublishListCompletedEventHandler(object sender, CalendarGetPublishListCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void CalendarQueryPublishCompletedEventHandler(object sender, CalendarQueryPublishCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void CalendarSetDefaultCompletedEventHandler(object sender, CalendarSetDefaultCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void CalendarShareAddCompletedEventHandler(object sender, CalendarShareAddCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void CalendarShareGetCompletedEventHandler(object sender, CalendarShareGetCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void CalendarShareRemoveCompletedEventHandler(object sender, CalendarShareRemoveCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void CalendarShareSetCompletedEventHandler(object sender, CalendarShareSetCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void CalendarUpdateCompletedEventHandler(object sender, CalendarUpdateCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void CodeApplyCompletedEventHandler(object sender, CodeApplyCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void CodeApplyProcessCompletedEventHandler(object sender, CodeApplyProcessCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void CodeDefGetAceCompletedEventHandler(object sender, CodeDefGetAceCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void CodeDefGetInfoCompletedEventHandler(object sender, CodeDefGetInfoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void CodeDefGetListCompletedEventHandler(object sender, CodeDefGetListCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void CodeDefSetAceCompletedEventHandler(object sender, CodeDefSetAceCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void CodeQueryCompletedEventHandler(object sender, CodeQueryCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void HelloCompletedEventHandler(object sender, HelloCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void InboxDeleteCompletedEventHandler(object sender, InboxDeleteCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void InboxGetDataInfoCompletedEventHandler(object sender, InboxGetDataInfoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void InboxGetListCompletedEventHandler(object sender, InboxGetListCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void InboxInputCompletedEventHandler(object sender, InboxInputCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void InboxSetStateCompletedEventHandler(object sender, InboxSetStateCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void IssueTypeGetListCompletedEventHandler(object sender, IssueTypeGetListCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void MeetInviteResCompletedEventHandler(object sender, MeetInviteResCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void MsgSend2CompletedEventHandler(object sender, MsgSend2CompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void MsgSendAddInCompletedEventHandler(object sender, MsgSendAddInCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void MsgSendCompletedEventHandler(object sender, MsgSendCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void PrintGetInfoCompletedEventHandler(object sender, PrintGetInfoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void PrintGetListCompletedEventHandler(object sender, PrintGetListCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void PrintSetItemMapCompletedEventHandler(object sender, PrintSetItemMapCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void PrintSetItemRecInfoCompletedEventHandler(object sender, PrintSetItemRecInfoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void PrintSetStateCompletedEventHandler(object sender, PrintSetStateCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void ProjectGetListCompletedEventHandler(object sender, ProjectGetListCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void RemindCreateCompletedEventHandler(object sender, RemindCreateCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void RemindDeleteCompletedEventHandler(object sender, RemindDeleteCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void RemindGetInfoCompletedEventHandler(object sender, RemindGetInfoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void RemindMsgDeleteCompletedEventHandler(object sender, RemindMsgDeleteCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void RemindMsgGetListCompletedEventHandler(object sender, RemindMsgGetListCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void RemindMsgSetReadedCompletedEventHandler(object sender, RemindMsgSetReadedCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void RemindUpdateCompletedEventHandler(object sender, RemindUpdateCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void StampAppGetComposeDefCompletedEventHandler(object sender, StampAppGetComposeDefCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void StampAppGetListCompletedEventHandler(object sender, StampAppGetListCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void SysGetFuncCompletedEventHandler(object sender, SysGetFuncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void WFDefCreateCompletedEventHandler(object sender, WFDefCreateCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void WFDefDeleteCompletedEventHandler(object sender, WFDefDeleteCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void WFDefGenGoJsInfoCompletedEventHandler(object sender, WFDefGenGoJsInfoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void WFDefGetAceCompletedEventHandler(object sender, WFDefGetAceCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void WFDefGetInfoCompletedEventHandler(object sender, WFDefGetInfoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void WFDefGetListCompletedEventHandler(object sender, WFDefGetListCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void WFDefSetAceCompletedEventHandler(object sender, WFDefSetAceCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void WFDefUpdateCompletedEventHandler(object sender, WFDefUpdateCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    public delegate void WorkDailyTaskGetListCompletedEventHandler(object sender, WorkDailyTaskGetListCompletedEventArgs e);
}

// The rest of the generated proxy, which TalteVo.Services holds only in fragments: the client class with the
// synchronous operations that TalteVo.Services and TalteVo.Web call (copied from the fuller copies
// in taltevo.service and ValdaNex, or written from their callers where no copy holds them),
// COIResponse where they return it, and the delegates, *CompletedEventArgs and backing fields that
// the fragments name.
namespace TalteVo.Services.OIMoboxWebS {
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [System.Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:MoboxWebS")]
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
    [System.Web.Services.WebServiceBindingAttribute(Name="MoboxWebS", Namespace="http://127.0.0.1:5030/MoboxWebS.wsdl")]
    public partial class MoboxWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public MoboxWebS() {
            this.SoapVersion = System.Web.Services.Protocols.SoapProtocolVersion.Soap12;
            this.Url = global::TalteVo.Services.Properties.Settings.Default.TalteVo_Services_OIMoboxWebS_MoboxWebS;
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="App-CreateApp", RequestNamespace="urn:MoboxWebS", ResponseElementName="App-CreateAppResponse", ResponseNamespace="urn:MoboxWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AppCreateApp([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("AppCreateApp", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="App-CreateArea", RequestNamespace="urn:MoboxWebS", ResponseElementName="App-CreateAreaResponse", ResponseNamespace="urn:MoboxWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AppCreateArea([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("AppCreateArea", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="App-DeleteApp", RequestNamespace="urn:MoboxWebS", ResponseElementName="App-DeleteAppResponse", ResponseNamespace="urn:MoboxWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AppDeleteApp([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("AppDeleteApp", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="App-DeleteArea", RequestNamespace="urn:MoboxWebS", ResponseElementName="App-DeleteAreaResponse", ResponseNamespace="urn:MoboxWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AppDeleteArea([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("AppDeleteArea", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="App-GetAppACE", RequestNamespace="urn:MoboxWebS", ResponseElementName="App-GetAppACEResponse", ResponseNamespace="urn:MoboxWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AppGetAppACE([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("AppGetAppACE", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="App-GetAppInfo", RequestNamespace="urn:MoboxWebS", ResponseElementName="App-GetAppInfoResponse", ResponseNamespace="urn:MoboxWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse AppGetAppInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("AppGetAppInfo", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="App-GetAppList", RequestNamespace="urn:MoboxWebS", ResponseElementName="App-GetAppListResponse", ResponseNamespace="urn:MoboxWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AppGetAppList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("AppGetAppList", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="App-GetAreaAce", RequestNamespace="urn:MoboxWebS", ResponseElementName="App-GetAreaAceResponse", ResponseNamespace="urn:MoboxWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AppGetAreaAce([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("AppGetAreaAce", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="App-GetAreaFuncTree", RequestNamespace="urn:MoboxWebS", ResponseElementName="App-GetAreaFuncTreeResponse", ResponseNamespace="urn:MoboxWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse AppGetAreaFuncTree([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("AppGetAreaFuncTree", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="App-GetAreaList", RequestNamespace="urn:MoboxWebS", ResponseElementName="App-GetAreaListResponse", ResponseNamespace="urn:MoboxWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse AppGetAreaList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("AppGetAreaList", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="App-GetDefGroupList", RequestNamespace="urn:MoboxWebS", ResponseElementName="App-GetDefGroupListResponse", ResponseNamespace="urn:MoboxWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AppGetDefGroupList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("AppGetDefGroupList", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="App-GetDefList", RequestNamespace="urn:MoboxWebS", ResponseElementName="App-GetDefListResponse", ResponseNamespace="urn:MoboxWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AppGetDefList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("AppGetDefList", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="App-MoveApp", RequestNamespace="urn:MoboxWebS", ResponseElementName="App-MoveAppResponse", ResponseNamespace="urn:MoboxWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AppMoveApp([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("AppMoveApp", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="App-SetAppACE", RequestNamespace="urn:MoboxWebS", ResponseElementName="App-SetAppACEResponse", ResponseNamespace="urn:MoboxWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AppSetAppACE([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("AppSetAppACE", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="App-SetAreaAce", RequestNamespace="urn:MoboxWebS", ResponseElementName="App-SetAreaAceResponse", ResponseNamespace="urn:MoboxWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AppSetAreaAce([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("AppSetAreaAce", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="App-UpdateApp", RequestNamespace="urn:MoboxWebS", ResponseElementName="App-UpdateAppResponse", ResponseNamespace="urn:MoboxWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AppUpdateApp([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("AppUpdateApp", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="App-UpdateArea", RequestNamespace="urn:MoboxWebS", ResponseElementName="App-UpdateAreaResponse", ResponseNamespace="urn:MoboxWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AppUpdateArea([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("AppUpdateArea", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Code-Apply", RequestNamespace="urn:MoboxWebS", ResponseElementName="Code-ApplyResponse", ResponseNamespace="urn:MoboxWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse CodeApply([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("CodeApply", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Code-Apply-Process", RequestNamespace="urn:MoboxWebS", ResponseElementName="Code-Apply-ProcessResponse", ResponseNamespace="urn:MoboxWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse CodeApplyProcess([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("CodeApplyProcess", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Code-Def-GetAce", RequestNamespace="urn:MoboxWebS", ResponseElementName="Code-Def-GetAceResponse", ResponseNamespace="urn:MoboxWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse CodeDefGetAce([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("CodeDefGetAce", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Code-Def-SetAce", RequestNamespace="urn:MoboxWebS", ResponseElementName="Code-Def-SetAceResponse", ResponseNamespace="urn:MoboxWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse CodeDefSetAce([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("CodeDefSetAce", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Code-Query", RequestNamespace="urn:MoboxWebS", ResponseElementName="Code-QueryResponse", ResponseNamespace="urn:MoboxWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse CodeQuery([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("CodeQuery", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Inbox-GetDataInfo", RequestNamespace="urn:MoboxWebS", ResponseElementName="Inbox-GetDataInfoResponse", ResponseNamespace="urn:MoboxWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse InboxGetDataInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("InboxGetDataInfo", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Msg-Send", RequestNamespace="urn:MoboxWebS", ResponseElementName="Msg-SendResponse", ResponseNamespace="urn:MoboxWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse MsgSend([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("MsgSend", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Msg-Send2", RequestNamespace="urn:MoboxWebS", ResponseElementName="Msg-Send2Response", ResponseNamespace="urn:MoboxWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse MsgSend2([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("MsgSend2", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Msg-SendAddIn", RequestNamespace="urn:MoboxWebS", ResponseElementName="Msg-SendAddInResponse", ResponseNamespace="urn:MoboxWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse MsgSendAddIn([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("MsgSendAddIn", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="WF-Def-Create", RequestNamespace="urn:MoboxWebS", ResponseElementName="WF-Def-CreateResponse", ResponseNamespace="urn:MoboxWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string WFDefCreate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("WFDefCreate", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="WF-Def-Delete", RequestNamespace="urn:MoboxWebS", ResponseElementName="WF-Def-DeleteResponse", ResponseNamespace="urn:MoboxWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string WFDefDelete([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("WFDefDelete", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="WF-Def-GetAce", RequestNamespace="urn:MoboxWebS", ResponseElementName="WF-Def-GetAceResponse", ResponseNamespace="urn:MoboxWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string WFDefGetAce([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("WFDefGetAce", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="WF-Def-GetInfo", RequestNamespace="urn:MoboxWebS", ResponseElementName="WF-Def-GetInfoResponse", ResponseNamespace="urn:MoboxWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string WFDefGetInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("WFDefGetInfo", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="WF-Def-GetList", RequestNamespace="urn:MoboxWebS", ResponseElementName="WF-Def-GetListResponse", ResponseNamespace="urn:MoboxWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string WFDefGetList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("WFDefGetList", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="WF-Def-SetAce", RequestNamespace="urn:MoboxWebS", ResponseElementName="WF-Def-SetAceResponse", ResponseNamespace="urn:MoboxWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string WFDefSetAce([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("WFDefSetAce", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="WF-Def-Update", RequestNamespace="urn:MoboxWebS", ResponseElementName="WF-Def-UpdateResponse", ResponseNamespace="urn:MoboxWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string WFDefUpdate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("WFDefUpdate", new object[] {
                        pszRequest});
            return ((string)(results[0]));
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

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class AppCreateAppCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal AppCreateAppCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class AppCreateAreaCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal AppCreateAreaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class AppDeleteAppCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal AppDeleteAppCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class AppDeleteAreaCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal AppDeleteAreaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class AppGetAppACECompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal AppGetAppACECompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class AppGetAppInfoCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal AppGetAppInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class AppGetAppListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal AppGetAppListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class AppGetAreaAceCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal AppGetAreaAceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class AppGetAreaFuncTreeCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal AppGetAreaFuncTreeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class AppGetAreaListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal AppGetAreaListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class AppGetDefGroupListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal AppGetDefGroupListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class AppGetDefListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal AppGetDefListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class AppMoveAppCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal AppMoveAppCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class AppSetAppACECompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal AppSetAppACECompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class AppSetAppOrderCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal AppSetAppOrderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class AppSetAreaAceCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal AppSetAreaAceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class AppSetAreaOrderCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal AppSetAreaOrderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class AppUpdateAppCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal AppUpdateAppCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class AppUpdateAreaCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal AppUpdateAreaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class CalendarAttendAddCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal CalendarAttendAddCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public COIResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((COIResponse)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class CalendarAttendCleanCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal CalendarAttendCleanCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public COIResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((COIResponse)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class CalendarAttendGetListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal CalendarAttendGetListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public COIResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((COIResponse)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class CalendarAttendRemoveCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal CalendarAttendRemoveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public COIResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((COIResponse)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class CalendarCreateCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal CalendarCreateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public COIResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((COIResponse)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class CalendarDeleteCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal CalendarDeleteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public COIResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((COIResponse)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class CalendarEventAddAttachCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal CalendarEventAddAttachCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public COIResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((COIResponse)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class CalendarEventAddTagCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal CalendarEventAddTagCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public COIResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((COIResponse)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class CalendarEventCreateCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal CalendarEventCreateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public COIResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((COIResponse)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class CalendarEventDeleteCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal CalendarEventDeleteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public COIResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((COIResponse)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class CalendarEventGetAttachListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal CalendarEventGetAttachListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public COIResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((COIResponse)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class CalendarEventGetCountCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal CalendarEventGetCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public COIResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((COIResponse)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class CalendarEventGetInfoCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal CalendarEventGetInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public COIResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((COIResponse)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class CalendarEventGetListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal CalendarEventGetListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public COIResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((COIResponse)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class CalendarEventGetTagListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal CalendarEventGetTagListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public COIResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((COIResponse)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class CalendarEventRemoveAttachCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal CalendarEventRemoveAttachCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public COIResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((COIResponse)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class CalendarEventRemoveTagCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal CalendarEventRemoveTagCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public COIResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((COIResponse)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class CalendarEventUpdateCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal CalendarEventUpdateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public COIResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((COIResponse)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class CalendarEventUpdateTagCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal CalendarEventUpdateTagCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public COIResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((COIResponse)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class CalendarGetInfoCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal CalendarGetInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public COIResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((COIResponse)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class CalendarGetListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal CalendarGetListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public COIResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((COIResponse)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class CalendarGetOtherListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal CalendarGetOtherListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public COIResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((COIResponse)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class CalendarGetPublishListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal CalendarGetPublishListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public COIResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((COIResponse)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class CalendarQueryPublishCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal CalendarQueryPublishCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public COIResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((COIResponse)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class CalendarSetDefaultCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal CalendarSetDefaultCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public COIResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((COIResponse)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class CalendarShareAddCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal CalendarShareAddCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public COIResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((COIResponse)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class CalendarShareGetCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal CalendarShareGetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public COIResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((COIResponse)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class CalendarShareRemoveCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal CalendarShareRemoveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public COIResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((COIResponse)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class CalendarShareSetCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal CalendarShareSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public COIResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((COIResponse)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class CalendarUpdateCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal CalendarUpdateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public COIResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((COIResponse)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class CodeApplyCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal CodeApplyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class CodeApplyProcessCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal CodeApplyProcessCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class CodeDefGetAceCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal CodeDefGetAceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class CodeDefGetInfoCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal CodeDefGetInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class CodeDefGetListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal CodeDefGetListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class CodeDefSetAceCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal CodeDefSetAceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class CodeQueryCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal CodeQueryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class HelloCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal HelloCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class InboxDeleteCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal InboxDeleteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class InboxGetDataInfoCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal InboxGetDataInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class InboxGetListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal InboxGetListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class InboxInputCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal InboxInputCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class InboxSetStateCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal InboxSetStateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class IssueTypeGetListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal IssueTypeGetListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class MeetInviteResCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal MeetInviteResCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class MsgSendCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal MsgSendCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class MsgSend2CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal MsgSend2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class MsgSendAddInCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal MsgSendAddInCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class PrintGetInfoCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal PrintGetInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class PrintGetListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal PrintGetListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class PrintSetItemMapCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal PrintSetItemMapCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class PrintSetItemRecInfoCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal PrintSetItemRecInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class PrintSetStateCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal PrintSetStateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class ProjectGetListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal ProjectGetListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class RemindCreateCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal RemindCreateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public COIResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((COIResponse)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class RemindDeleteCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal RemindDeleteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public COIResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((COIResponse)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class RemindGetInfoCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal RemindGetInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public COIResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((COIResponse)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class RemindMsgDeleteCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal RemindMsgDeleteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public COIResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((COIResponse)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class RemindMsgGetListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal RemindMsgGetListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public COIResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((COIResponse)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class RemindMsgSetReadedCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal RemindMsgSetReadedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public COIResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((COIResponse)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class RemindUpdateCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal RemindUpdateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public COIResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((COIResponse)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class StampAppGetComposeDefCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal StampAppGetComposeDefCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class StampAppGetListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal StampAppGetListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class SysGetFuncCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal SysGetFuncCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class WFDefCreateCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal WFDefCreateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class WFDefDeleteCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal WFDefDeleteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class WFDefGenGoJsInfoCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal WFDefGenGoJsInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class WFDefGetAceCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal WFDefGetAceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class WFDefGetInfoCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal WFDefGetInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class WFDefGetListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal WFDefGetListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class WFDefSetAceCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal WFDefSetAceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class WFDefUpdateCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal WFDefUpdateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class WorkDailyTaskGetListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal WorkDailyTaskGetListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public COIResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((COIResponse)(this.results[0]));
            }
        }
    }
}
