// Types of the generated SOAP proxy that none of its other files holds: COIResponse, the
// *CompletedEventHandler delegates and *CompletedEventArgs its events name, and the members of
// the client class that none of its parts holds.
namespace taltevo.service.NetDiskWebS {
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [System.Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:NetDiskWebS")]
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

    public partial class NetDiskWebS {
        public event ClassAddCompletedEventHandler ClassAddCompleted;
        public event ClassCreateTabCompletedEventHandler ClassCreateTabCompleted;
        public event ClassDeleteCompletedEventHandler ClassDeleteCompleted;
        public event ClassGetAceCompletedEventHandler ClassGetAceCompleted;
        public event ClassGetInfoCompletedEventHandler ClassGetInfoCompleted;
        public event ClassGetListCompletedEventHandler ClassGetListCompleted;
        public event ClassSetAceCompletedEventHandler ClassSetAceCompleted;
        public event ClassUpdateCompletedEventHandler ClassUpdateCompleted;
        public event GroupAddMemberCompletedEventHandler GroupAddMemberCompleted;
        public event GroupCreateCompletedEventHandler GroupCreateCompleted;
        public event GroupDeleteCompletedEventHandler GroupDeleteCompleted;
        public event GroupGetListCompletedEventHandler GroupGetListCompleted;
        public event GroupGetMemberCompletedEventHandler GroupGetMemberCompleted;
        public event GroupRemoveMemberCompletedEventHandler GroupRemoveMemberCompleted;
        public event GroupSetMemberCompletedEventHandler GroupSetMemberCompleted;
        public event GroupUpdateCompletedEventHandler GroupUpdateCompleted;
        
        /// <remarks/>
        public NetDiskWebS() {
            this.SoapVersion = System.Web.Services.Protocols.SoapProtocolVersion.Soap12;
            this.Url = global::taltevo.service.Properties.Settings.Default.taltevo_service_NetDiskWebS_NetDiskWebS;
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="SignIn", RequestNamespace="urn:NetDiskWebS", ResponseElementName="SignInResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SignIn([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("SignIn", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Param-Get2", RequestNamespace="urn:NetDiskWebS", ResponseElementName="Param-Get2Response", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ParamGet2([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("ParamGet2", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Sys-GetCode", RequestNamespace="urn:NetDiskWebS", ResponseElementName="Sys-GetCodeResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse SysGetCode([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("SysGetCode", new object[] {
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

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void CADInSaveItemCompletedEventHandler(object sender, CADInSaveItemCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void ClassAddCompletedEventHandler(object sender, ClassAddCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void ClassAddAttrCompletedEventHandler(object sender, ClassAddAttrCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void ClassAddEventCompletedEventHandler(object sender, ClassAddEventCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void ClassAttrGroupAddCompletedEventHandler(object sender, ClassAttrGroupAddCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void ClassAttrGroupDeleteCompletedEventHandler(object sender, ClassAttrGroupDeleteCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void ClassAttrGroupGetAceCompletedEventHandler(object sender, ClassAttrGroupGetAceCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void ClassAttrGroupSetAceCompletedEventHandler(object sender, ClassAttrGroupSetAceCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void ClassAttrGroupUpdateCompletedEventHandler(object sender, ClassAttrGroupUpdateCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void ClassComposeAddCompletedEventHandler(object sender, ClassComposeAddCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void ClassComposeCreateTabCompletedEventHandler(object sender, ClassComposeCreateTabCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void ClassComposeDeleteCompletedEventHandler(object sender, ClassComposeDeleteCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void ClassComposeGetAceCompletedEventHandler(object sender, ClassComposeGetAceCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void ClassComposeGetDataListCompletedEventHandler(object sender, ClassComposeGetDataListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void ClassComposeGetInfoCompletedEventHandler(object sender, ClassComposeGetInfoCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void ClassComposeGetListCompletedEventHandler(object sender, ClassComposeGetListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void ClassComposeSetAceCompletedEventHandler(object sender, ClassComposeSetAceCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void ClassComposeUpdateCompletedEventHandler(object sender, ClassComposeUpdateCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void ClassCreateTabCompletedEventHandler(object sender, ClassCreateTabCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void ClassDeleteCompletedEventHandler(object sender, ClassDeleteCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void ClassDeleteEventCompletedEventHandler(object sender, ClassDeleteEventCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void ClassGetAceCompletedEventHandler(object sender, ClassGetAceCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void ClassGetAttrAceCompletedEventHandler(object sender, ClassGetAttrAceCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void ClassGetAttrsCompletedEventHandler(object sender, ClassGetAttrsCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void ClassGetEventListCompletedEventHandler(object sender, ClassGetEventListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void ClassGetInfoCompletedEventHandler(object sender, ClassGetInfoCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void ClassGetListCompletedEventHandler(object sender, ClassGetListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void ClassGridStyleAddCompletedEventHandler(object sender, ClassGridStyleAddCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void ClassGridStyleDeleteCompletedEventHandler(object sender, ClassGridStyleDeleteCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void ClassGridStyleGetDefaultInfoCompletedEventHandler(object sender, ClassGridStyleGetDefaultInfoCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void ClassGridStyleGetInfoCompletedEventHandler(object sender, ClassGridStyleGetInfoCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void ClassGridStyleGetListCompletedEventHandler(object sender, ClassGridStyleGetListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void ClassGridStyleUpdateCompletedEventHandler(object sender, ClassGridStyleUpdateCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void ClassRemoveAttrCompletedEventHandler(object sender, ClassRemoveAttrCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void ClassSetAceCompletedEventHandler(object sender, ClassSetAceCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void ClassSetAttrAceCompletedEventHandler(object sender, ClassSetAttrAceCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void ClassSetAttrsCompletedEventHandler(object sender, ClassSetAttrsCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void ClassUpdateCompletedEventHandler(object sender, ClassUpdateCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void ClassUpdateAttrCompletedEventHandler(object sender, ClassUpdateAttrCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void ClassUpdateEventCompletedEventHandler(object sender, ClassUpdateEventCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSAttentionAddCompletedEventHandler(object sender, DMSAttentionAddCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSAttentionDeleteCompletedEventHandler(object sender, DMSAttentionDeleteCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSAttentionGetListCompletedEventHandler(object sender, DMSAttentionGetListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSAttentionGetUserListCompletedEventHandler(object sender, DMSAttentionGetUserListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSCabinetAddCatalogAceCompletedEventHandler(object sender, DMSCabinetAddCatalogAceCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSCabinetCleanAllCompletedEventHandler(object sender, DMSCabinetCleanAllCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSCabinetCopyCompletedEventHandler(object sender, DMSCabinetCopyCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSCabinetCreateCompletedEventHandler(object sender, DMSCabinetCreateCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSCabinetDeleteCompletedEventHandler(object sender, DMSCabinetDeleteCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSCabinetEnableCompletedEventHandler(object sender, DMSCabinetEnableCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSCabinetGetAceCompletedEventHandler(object sender, DMSCabinetGetAceCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSCabinetGetAdminListCompletedEventHandler(object sender, DMSCabinetGetAdminListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSCabinetGetAdminList2CompletedEventHandler(object sender, DMSCabinetGetAdminList2CompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSCabinetGetExternalListCompletedEventHandler(object sender, DMSCabinetGetExternalListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSCabinetGetHomeInfoCompletedEventHandler(object sender, DMSCabinetGetHomeInfoCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSCabinetGetInfoCompletedEventHandler(object sender, DMSCabinetGetInfoCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSCabinetGetListCompletedEventHandler(object sender, DMSCabinetGetListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSCabinetGetList2CompletedEventHandler(object sender, DMSCabinetGetList2CompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSCabinetGetList3CompletedEventHandler(object sender, DMSCabinetGetList3CompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSCabinetGetOwnerListCompletedEventHandler(object sender, DMSCabinetGetOwnerListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSCabinetGetPreArchiveListCompletedEventHandler(object sender, DMSCabinetGetPreArchiveListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSCabinetProcArchiveDocCompletedEventHandler(object sender, DMSCabinetProcArchiveDocCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSCabinetQueryCompletedEventHandler(object sender, DMSCabinetQueryCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSCabinetQueryProjectCompletedEventHandler(object sender, DMSCabinetQueryProjectCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSCabinetRecycleBinCleanCompletedEventHandler(object sender, DMSCabinetRecycleBinCleanCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSCabinetRecycleBinDeleteCompletedEventHandler(object sender, DMSCabinetRecycleBinDeleteCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSCabinetRecycleBinGetListCompletedEventHandler(object sender, DMSCabinetRecycleBinGetListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSCabinetRecycleBinRestoreCompletedEventHandler(object sender, DMSCabinetRecycleBinRestoreCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSCabinetRemoveCatalogAceCompletedEventHandler(object sender, DMSCabinetRemoveCatalogAceCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSCabinetSetAceCompletedEventHandler(object sender, DMSCabinetSetAceCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSCabinetUpdateCompletedEventHandler(object sender, DMSCabinetUpdateCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSCatalogCreateCompletedEventHandler(object sender, DMSCatalogCreateCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSCatalogCreateStructCompletedEventHandler(object sender, DMSCatalogCreateStructCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSCatalogDeleteCompletedEventHandler(object sender, DMSCatalogDeleteCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSCatalogExistCompletedEventHandler(object sender, DMSCatalogExistCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSCatalogGetAceCompletedEventHandler(object sender, DMSCatalogGetAceCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSCatalogGetAdminCompletedEventHandler(object sender, DMSCatalogGetAdminCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSCatalogGetDocDownloadInfoCompletedEventHandler(object sender, DMSCatalogGetDocDownloadInfoCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSCatalogGetIDCompletedEventHandler(object sender, DMSCatalogGetIDCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSCatalogGetListCompletedEventHandler(object sender, DMSCatalogGetListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSCatalogGetLogCompletedEventHandler(object sender, DMSCatalogGetLogCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSCatalogGetStructCompletedEventHandler(object sender, DMSCatalogGetStructCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSCatalogGetSubCountCompletedEventHandler(object sender, DMSCatalogGetSubCountCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSCatalogMoveCompletedEventHandler(object sender, DMSCatalogMoveCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSCatalogRenameCompletedEventHandler(object sender, DMSCatalogRenameCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSCatalogSetAceCompletedEventHandler(object sender, DMSCatalogSetAceCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSCatalogSetAdminCompletedEventHandler(object sender, DMSCatalogSetAdminCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSCatalogUpdateCompletedEventHandler(object sender, DMSCatalogUpdateCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSDVCAddCompletedEventHandler(object sender, DMSDVCAddCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSDVCDeleteCompletedEventHandler(object sender, DMSDVCDeleteCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSDocAddAttachCompletedEventHandler(object sender, DMSDocAddAttachCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSDocAddEvaluationCompletedEventHandler(object sender, DMSDocAddEvaluationCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSDocAddLinkCompletedEventHandler(object sender, DMSDocAddLinkCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSDocAddTagCompletedEventHandler(object sender, DMSDocAddTagCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSDocApplyCompletedEventHandler(object sender, DMSDocApplyCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSDocArchiveCompletedEventHandler(object sender, DMSDocArchiveCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSDocBatchCreateCompletedEventHandler(object sender, DMSDocBatchCreateCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSDocCreateCompletedEventHandler(object sender, DMSDocCreateCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSDocDelEvaluationCompletedEventHandler(object sender, DMSDocDelEvaluationCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSDocDeleteCompletedEventHandler(object sender, DMSDocDeleteCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSDocDiscussAddCompletedEventHandler(object sender, DMSDocDiscussAddCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSDocDiscussDeleteCompletedEventHandler(object sender, DMSDocDiscussDeleteCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSDocDiscussGetListCompletedEventHandler(object sender, DMSDocDiscussGetListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSDocExistCompletedEventHandler(object sender, DMSDocExistCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSDocGetAttachInfoCompletedEventHandler(object sender, DMSDocGetAttachInfoCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSDocGetEvaluationCompletedEventHandler(object sender, DMSDocGetEvaluationCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSDocGetInfoCompletedEventHandler(object sender, DMSDocGetInfoCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSDocGetLifeCycleLogCompletedEventHandler(object sender, DMSDocGetLifeCycleLogCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSDocGetLinkCompletedEventHandler(object sender, DMSDocGetLinkCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSDocGetListCompletedEventHandler(object sender, DMSDocGetListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSDocGetLockListCompletedEventHandler(object sender, DMSDocGetLockListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSDocGetTagsCompletedEventHandler(object sender, DMSDocGetTagsCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSDocGetTypeLogCompletedEventHandler(object sender, DMSDocGetTypeLogCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSDocHistoryCleanCompletedEventHandler(object sender, DMSDocHistoryCleanCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSDocHistoryDeleteCompletedEventHandler(object sender, DMSDocHistoryDeleteCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSDocHistoryGetListCompletedEventHandler(object sender, DMSDocHistoryGetListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSDocHistorySetActiveCompletedEventHandler(object sender, DMSDocHistorySetActiveCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSDocLockCompletedEventHandler(object sender, DMSDocLockCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSDocMoveCompletedEventHandler(object sender, DMSDocMoveCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSDocOpRegisterCompletedEventHandler(object sender, DMSDocOpRegisterCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSDocRemoveAttachCompletedEventHandler(object sender, DMSDocRemoveAttachCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSDocRemoveLinkCompletedEventHandler(object sender, DMSDocRemoveLinkCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSDocRemoveTagCompletedEventHandler(object sender, DMSDocRemoveTagCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSDocRenameCompletedEventHandler(object sender, DMSDocRenameCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSDocRename2CompletedEventHandler(object sender, DMSDocRename2CompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSDocSetExpireDateCompletedEventHandler(object sender, DMSDocSetExpireDateCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSDocSetFileIDCompletedEventHandler(object sender, DMSDocSetFileIDCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSDocSetTagsCompletedEventHandler(object sender, DMSDocSetTagsCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSDocUnarchiveCompletedEventHandler(object sender, DMSDocUnarchiveCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSDocUnlockCompletedEventHandler(object sender, DMSDocUnlockCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSDocUpdateInfoCompletedEventHandler(object sender, DMSDocUpdateInfoCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSExtAttrGetDefHLinkStyleInfoCompletedEventHandler(object sender, DMSExtAttrGetDefHLinkStyleInfoCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSExtAttrGetDefQueryGridStyleInfoCompletedEventHandler(object sender, DMSExtAttrGetDefQueryGridStyleInfoCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSExtAttrGetExtInfoCompletedEventHandler(object sender, DMSExtAttrGetExtInfoCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSExtAttrGetFixedInfoCompletedEventHandler(object sender, DMSExtAttrGetFixedInfoCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSExtAttrGetHLinkStyleInfoCompletedEventHandler(object sender, DMSExtAttrGetHLinkStyleInfoCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSExtAttrGetHLinkStyleListCompletedEventHandler(object sender, DMSExtAttrGetHLinkStyleListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSExtAttrGetInfoCompletedEventHandler(object sender, DMSExtAttrGetInfoCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSExtAttrGetQueryGridStyleInfoCompletedEventHandler(object sender, DMSExtAttrGetQueryGridStyleInfoCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSExtAttrGetQueryGridStyleListCompletedEventHandler(object sender, DMSExtAttrGetQueryGridStyleListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSExtAttrGetShowPageCompletedEventHandler(object sender, DMSExtAttrGetShowPageCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSExtAttrSetInfoCompletedEventHandler(object sender, DMSExtAttrSetInfoCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSFavoriteAddDocCompletedEventHandler(object sender, DMSFavoriteAddDocCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSFavoriteCreateCompletedEventHandler(object sender, DMSFavoriteCreateCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSFavoriteDeleteCompletedEventHandler(object sender, DMSFavoriteDeleteCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSFavoriteGetDocListCompletedEventHandler(object sender, DMSFavoriteGetDocListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSFavoriteGetListCompletedEventHandler(object sender, DMSFavoriteGetListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSFavoriteMoveCompletedEventHandler(object sender, DMSFavoriteMoveCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSFavoriteMoveDocCompletedEventHandler(object sender, DMSFavoriteMoveDocCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSFavoriteRemoveDocCompletedEventHandler(object sender, DMSFavoriteRemoveDocCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSFavoriteRenameCompletedEventHandler(object sender, DMSFavoriteRenameCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSFileTransResetCompletedEventHandler(object sender, DMSFileTransResetCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSQueryCatalogCompletedEventHandler(object sender, DMSQueryCatalogCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSQueryCatalogDocCompletedEventHandler(object sender, DMSQueryCatalogDocCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSQueryCloseCompletedEventHandler(object sender, DMSQueryCloseCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSQueryDocCompletedEventHandler(object sender, DMSQueryDocCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSQueryDoc2CompletedEventHandler(object sender, DMSQueryDoc2CompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSQueryDoc3CompletedEventHandler(object sender, DMSQueryDoc3CompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSQueryDocLogCompletedEventHandler(object sender, DMSQueryDocLogCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSQueryUserOperateReportCompletedEventHandler(object sender, DMSQueryUserOperateReportCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSQueryUserTypeLogCompletedEventHandler(object sender, DMSQueryUserTypeLogCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSSubscribeAddCompletedEventHandler(object sender, DMSSubscribeAddCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSSubscribeAddUserCompletedEventHandler(object sender, DMSSubscribeAddUserCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSSubscribeGetListCompletedEventHandler(object sender, DMSSubscribeGetListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSSubscribeGetObjListCompletedEventHandler(object sender, DMSSubscribeGetObjListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSSubscribeGetUserListCompletedEventHandler(object sender, DMSSubscribeGetUserListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSSubscribeRemoveCompletedEventHandler(object sender, DMSSubscribeRemoveCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSSubscribeRemoveUserCompletedEventHandler(object sender, DMSSubscribeRemoveUserCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSSubscribeSetUserCompletedEventHandler(object sender, DMSSubscribeSetUserCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSSubscribeSetUserStateCompletedEventHandler(object sender, DMSSubscribeSetUserStateCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSTagAddCompletedEventHandler(object sender, DMSTagAddCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSTagDeleteCompletedEventHandler(object sender, DMSTagDeleteCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSTagGetListCompletedEventHandler(object sender, DMSTagGetListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSTagQueryDocCompletedEventHandler(object sender, DMSTagQueryDocCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DMSTagRenameCompletedEventHandler(object sender, DMSTagRenameCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DataObjAddAttachCompletedEventHandler(object sender, DataObjAddAttachCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DataObjAddLogCompletedEventHandler(object sender, DataObjAddLogCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DataObjCheckInCompletedEventHandler(object sender, DataObjCheckInCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DataObjCheckOutCompletedEventHandler(object sender, DataObjCheckOutCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DataObjComposeAddCompletedEventHandler(object sender, DataObjComposeAddCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DataObjComposeAdd2CompletedEventHandler(object sender, DataObjComposeAdd2CompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DataObjComposeGetListCompletedEventHandler(object sender, DataObjComposeGetListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DataObjComposeGetList2CompletedEventHandler(object sender, DataObjComposeGetList2CompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DataObjComposeGetListByBOMCompletedEventHandler(object sender, DataObjComposeGetListByBOMCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DataObjComposeRemoveCompletedEventHandler(object sender, DataObjComposeRemoveCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DataObjComposeUpdateCompletedEventHandler(object sender, DataObjComposeUpdateCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DataObjCreateCompletedEventHandler(object sender, DataObjCreateCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DataObjDeleteCompletedEventHandler(object sender, DataObjDeleteCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DataObjDeleteAttachCompletedEventHandler(object sender, DataObjDeleteAttachCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DataObjGetAttachListCompletedEventHandler(object sender, DataObjGetAttachListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DataObjGetGroupInfoCompletedEventHandler(object sender, DataObjGetGroupInfoCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DataObjGetInfoCompletedEventHandler(object sender, DataObjGetInfoCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DataObjGetInfo2CompletedEventHandler(object sender, DataObjGetInfo2CompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DataObjGetMaintainListCompletedEventHandler(object sender, DataObjGetMaintainListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DataObjGetMasterObjCompletedEventHandler(object sender, DataObjGetMasterObjCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DataObjGetSubObjListCompletedEventHandler(object sender, DataObjGetSubObjListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DataObjGetUseDepartCompletedEventHandler(object sender, DataObjGetUseDepartCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DataObjQueryCompletedEventHandler(object sender, DataObjQueryCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DataObjQueryComposeCompletedEventHandler(object sender, DataObjQueryComposeCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DataObjQueryMaintainCompletedEventHandler(object sender, DataObjQueryMaintainCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DataObjQueryTypeLogCompletedEventHandler(object sender, DataObjQueryTypeLogCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DataObjSetStatusCompletedEventHandler(object sender, DataObjSetStatusCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DataObjSetValueCompletedEventHandler(object sender, DataObjSetValueCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DataObjSubmitProcessCompletedEventHandler(object sender, DataObjSubmitProcessCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DataObjUpdateCompletedEventHandler(object sender, DataObjUpdateCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void GroupAddMemberCompletedEventHandler(object sender, GroupAddMemberCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void GroupCreateCompletedEventHandler(object sender, GroupCreateCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void GroupDeleteCompletedEventHandler(object sender, GroupDeleteCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void GroupGetListCompletedEventHandler(object sender, GroupGetListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void GroupGetMemberCompletedEventHandler(object sender, GroupGetMemberCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void GroupRemoveMemberCompletedEventHandler(object sender, GroupRemoveMemberCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void GroupSetMemberCompletedEventHandler(object sender, GroupSetMemberCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void GroupUpdateCompletedEventHandler(object sender, GroupUpdateCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void HelloCompletedEventHandler(object sender, HelloCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void IssueCreateCompletedEventHandler(object sender, IssueCreateCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void IssueGetSignInfoEDocCompletedEventHandler(object sender, IssueGetSignInfoEDocCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void IssueGetSignInfoPaperCompletedEventHandler(object sender, IssueGetSignInfoPaperCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void IssuePublishCompletedEventHandler(object sender, IssuePublishCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void IssueSignCompletedEventHandler(object sender, IssueSignCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void LongStrDeleteCompletedEventHandler(object sender, LongStrDeleteCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void LongStrLoadCompletedEventHandler(object sender, LongStrLoadCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void LongStrSaveCompletedEventHandler(object sender, LongStrSaveCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void NDAddCompletedEventHandler(object sender, NDAddCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void NDApplyGetCountCompletedEventHandler(object sender, NDApplyGetCountCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void NDApplyGetListCompletedEventHandler(object sender, NDApplyGetListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void NDApplyResponseCompletedEventHandler(object sender, NDApplyResponseCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void NDCatalogCreateCompletedEventHandler(object sender, NDCatalogCreateCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void NDCatalogDeleteCompletedEventHandler(object sender, NDCatalogDeleteCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void NDCatalogExistCompletedEventHandler(object sender, NDCatalogExistCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void NDCatalogGetDocDownloadInfoCompletedEventHandler(object sender, NDCatalogGetDocDownloadInfoCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void NDCatalogGetFileCountCompletedEventHandler(object sender, NDCatalogGetFileCountCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void NDCatalogGetListCompletedEventHandler(object sender, NDCatalogGetListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void NDCatalogMoveCompletedEventHandler(object sender, NDCatalogMoveCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void NDCatalogRenameCompletedEventHandler(object sender, NDCatalogRenameCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void NDCleanAllCompletedEventHandler(object sender, NDCleanAllCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void NDDeleteCompletedEventHandler(object sender, NDDeleteCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void NDDocAddTagCompletedEventHandler(object sender, NDDocAddTagCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void NDDocBatchCreateCompletedEventHandler(object sender, NDDocBatchCreateCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void NDDocCreateCompletedEventHandler(object sender, NDDocCreateCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void NDDocDeleteCompletedEventHandler(object sender, NDDocDeleteCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void NDDocDiscussAddCompletedEventHandler(object sender, NDDocDiscussAddCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void NDDocDiscussDeleteCompletedEventHandler(object sender, NDDocDiscussDeleteCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void NDDocDiscussGetListCompletedEventHandler(object sender, NDDocDiscussGetListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void NDDocExistCompletedEventHandler(object sender, NDDocExistCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void NDDocGetInfoCompletedEventHandler(object sender, NDDocGetInfoCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void NDDocGetListCompletedEventHandler(object sender, NDDocGetListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void NDDocGetTagsCompletedEventHandler(object sender, NDDocGetTagsCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void NDDocHistoryCleanCompletedEventHandler(object sender, NDDocHistoryCleanCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class CADInSaveItemCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal CADInSaveItemCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class ClassAddCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal ClassAddCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class ClassAddAttrCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal ClassAddAttrCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class ClassAddEventCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal ClassAddEventCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class ClassAttrGroupAddCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal ClassAttrGroupAddCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class ClassAttrGroupDeleteCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal ClassAttrGroupDeleteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class ClassAttrGroupGetAceCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal ClassAttrGroupGetAceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class ClassAttrGroupSetAceCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal ClassAttrGroupSetAceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class ClassAttrGroupUpdateCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal ClassAttrGroupUpdateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class ClassComposeAddCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal ClassComposeAddCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class ClassComposeCreateTabCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal ClassComposeCreateTabCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class ClassComposeDeleteCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal ClassComposeDeleteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class ClassComposeGetAceCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal ClassComposeGetAceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class ClassComposeGetDataListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal ClassComposeGetDataListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class ClassComposeGetInfoCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal ClassComposeGetInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class ClassComposeGetListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal ClassComposeGetListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class ClassComposeSetAceCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal ClassComposeSetAceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class ClassComposeUpdateCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal ClassComposeUpdateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class ClassCreateTabCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal ClassCreateTabCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class ClassDeleteCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal ClassDeleteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class ClassDeleteEventCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal ClassDeleteEventCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class ClassGetAceCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal ClassGetAceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class ClassGetAttrAceCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal ClassGetAttrAceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class ClassGetAttrsCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal ClassGetAttrsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class ClassGetEventListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal ClassGetEventListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class ClassGetInfoCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal ClassGetInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class ClassGetListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal ClassGetListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class ClassGridStyleAddCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal ClassGridStyleAddCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class ClassGridStyleDeleteCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal ClassGridStyleDeleteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class ClassGridStyleGetDefaultInfoCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal ClassGridStyleGetDefaultInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class ClassGridStyleGetInfoCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal ClassGridStyleGetInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class ClassGridStyleGetListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal ClassGridStyleGetListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class ClassGridStyleUpdateCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal ClassGridStyleUpdateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class ClassRemoveAttrCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal ClassRemoveAttrCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class ClassSetAceCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal ClassSetAceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class ClassSetAttrAceCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal ClassSetAttrAceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class ClassSetAttrsCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal ClassSetAttrsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class ClassUpdateCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal ClassUpdateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class ClassUpdateAttrCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal ClassUpdateAttrCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class ClassUpdateEventCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal ClassUpdateEventCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSAttentionAddCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSAttentionAddCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSAttentionDeleteCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSAttentionDeleteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSAttentionGetListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSAttentionGetListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSAttentionGetUserListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSAttentionGetUserListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSCabinetAddCatalogAceCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSCabinetAddCatalogAceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSCabinetCleanAllCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSCabinetCleanAllCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSCabinetCopyCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSCabinetCopyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSCabinetCreateCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSCabinetCreateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSCabinetDeleteCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSCabinetDeleteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSCabinetEnableCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSCabinetEnableCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSCabinetGetAceCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSCabinetGetAceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSCabinetGetAdminListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSCabinetGetAdminListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSCabinetGetAdminList2CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSCabinetGetAdminList2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSCabinetGetExternalListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSCabinetGetExternalListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSCabinetGetHomeInfoCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSCabinetGetHomeInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSCabinetGetInfoCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSCabinetGetInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSCabinetGetListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSCabinetGetListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSCabinetGetList2CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSCabinetGetList2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSCabinetGetList3CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSCabinetGetList3CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSCabinetGetOwnerListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSCabinetGetOwnerListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSCabinetGetPreArchiveListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSCabinetGetPreArchiveListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSCabinetProcArchiveDocCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSCabinetProcArchiveDocCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSCabinetQueryCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSCabinetQueryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSCabinetQueryProjectCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSCabinetQueryProjectCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSCabinetRecycleBinCleanCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSCabinetRecycleBinCleanCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSCabinetRecycleBinDeleteCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSCabinetRecycleBinDeleteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSCabinetRecycleBinGetListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSCabinetRecycleBinGetListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSCabinetRecycleBinRestoreCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSCabinetRecycleBinRestoreCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSCabinetRemoveCatalogAceCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSCabinetRemoveCatalogAceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSCabinetSetAceCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSCabinetSetAceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSCabinetUpdateCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSCabinetUpdateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSCatalogCreateCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSCatalogCreateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSCatalogCreateStructCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSCatalogCreateStructCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSCatalogDeleteCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSCatalogDeleteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSCatalogExistCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSCatalogExistCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSCatalogGetAceCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSCatalogGetAceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSCatalogGetAdminCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSCatalogGetAdminCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSCatalogGetDocDownloadInfoCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSCatalogGetDocDownloadInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSCatalogGetIDCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSCatalogGetIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSCatalogGetListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSCatalogGetListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSCatalogGetLogCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSCatalogGetLogCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSCatalogGetStructCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSCatalogGetStructCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSCatalogGetSubCountCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSCatalogGetSubCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSCatalogMoveCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSCatalogMoveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSCatalogRenameCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSCatalogRenameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSCatalogSetAceCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSCatalogSetAceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSCatalogSetAdminCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSCatalogSetAdminCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSCatalogUpdateCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSCatalogUpdateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSDVCAddCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSDVCAddCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSDVCDeleteCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSDVCDeleteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSDocAddAttachCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSDocAddAttachCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSDocAddEvaluationCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSDocAddEvaluationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSDocAddLinkCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSDocAddLinkCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSDocAddTagCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSDocAddTagCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSDocApplyCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSDocApplyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSDocArchiveCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSDocArchiveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSDocBatchCreateCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSDocBatchCreateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSDocCreateCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSDocCreateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSDocDelEvaluationCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSDocDelEvaluationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSDocDeleteCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSDocDeleteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSDocDiscussAddCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSDocDiscussAddCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSDocDiscussDeleteCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSDocDiscussDeleteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSDocDiscussGetListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSDocDiscussGetListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSDocExistCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSDocExistCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSDocGetAttachInfoCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSDocGetAttachInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSDocGetEvaluationCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSDocGetEvaluationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSDocGetInfoCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSDocGetInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSDocGetLifeCycleLogCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSDocGetLifeCycleLogCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSDocGetLinkCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSDocGetLinkCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSDocGetListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSDocGetListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSDocGetLockListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSDocGetLockListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSDocGetTagsCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSDocGetTagsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSDocGetTypeLogCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSDocGetTypeLogCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSDocHistoryCleanCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSDocHistoryCleanCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSDocHistoryDeleteCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSDocHistoryDeleteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSDocHistoryGetListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSDocHistoryGetListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSDocHistorySetActiveCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSDocHistorySetActiveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSDocLockCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSDocLockCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSDocMoveCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSDocMoveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSDocOpRegisterCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSDocOpRegisterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSDocRemoveAttachCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSDocRemoveAttachCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSDocRemoveLinkCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSDocRemoveLinkCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSDocRemoveTagCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSDocRemoveTagCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSDocRenameCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSDocRenameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSDocRename2CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSDocRename2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSDocSetExpireDateCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSDocSetExpireDateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSDocSetFileIDCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSDocSetFileIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSDocSetTagsCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSDocSetTagsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSDocUnarchiveCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSDocUnarchiveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSDocUnlockCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSDocUnlockCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSDocUpdateInfoCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSDocUpdateInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSExtAttrGetDefHLinkStyleInfoCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSExtAttrGetDefHLinkStyleInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSExtAttrGetDefQueryGridStyleInfoCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSExtAttrGetDefQueryGridStyleInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSExtAttrGetExtInfoCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSExtAttrGetExtInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSExtAttrGetFixedInfoCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSExtAttrGetFixedInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSExtAttrGetHLinkStyleInfoCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSExtAttrGetHLinkStyleInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSExtAttrGetHLinkStyleListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSExtAttrGetHLinkStyleListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSExtAttrGetInfoCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSExtAttrGetInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSExtAttrGetQueryGridStyleInfoCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSExtAttrGetQueryGridStyleInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSExtAttrGetQueryGridStyleListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSExtAttrGetQueryGridStyleListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSExtAttrGetShowPageCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSExtAttrGetShowPageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSExtAttrSetInfoCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSExtAttrSetInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSFavoriteAddDocCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSFavoriteAddDocCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSFavoriteCreateCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSFavoriteCreateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSFavoriteDeleteCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSFavoriteDeleteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSFavoriteGetDocListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSFavoriteGetDocListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSFavoriteGetListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSFavoriteGetListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSFavoriteMoveCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSFavoriteMoveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSFavoriteMoveDocCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSFavoriteMoveDocCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSFavoriteRemoveDocCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSFavoriteRemoveDocCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSFavoriteRenameCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSFavoriteRenameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSFileTransResetCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSFileTransResetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSQueryCatalogCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSQueryCatalogCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSQueryCatalogDocCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSQueryCatalogDocCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSQueryCloseCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSQueryCloseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSQueryDocCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSQueryDocCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSQueryDoc2CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSQueryDoc2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSQueryDoc3CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSQueryDoc3CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSQueryDocLogCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSQueryDocLogCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSQueryUserOperateReportCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSQueryUserOperateReportCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSQueryUserTypeLogCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSQueryUserTypeLogCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSSubscribeAddCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSSubscribeAddCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSSubscribeAddUserCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSSubscribeAddUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSSubscribeGetListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSSubscribeGetListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSSubscribeGetObjListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSSubscribeGetObjListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSSubscribeGetUserListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSSubscribeGetUserListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSSubscribeRemoveCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSSubscribeRemoveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSSubscribeRemoveUserCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSSubscribeRemoveUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSSubscribeSetUserCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSSubscribeSetUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSSubscribeSetUserStateCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSSubscribeSetUserStateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSTagAddCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSTagAddCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSTagDeleteCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSTagDeleteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSTagGetListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSTagGetListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSTagQueryDocCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSTagQueryDocCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DMSTagRenameCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DMSTagRenameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DataObjAddAttachCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DataObjAddAttachCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DataObjAddLogCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DataObjAddLogCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DataObjCheckInCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DataObjCheckInCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DataObjCheckOutCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DataObjCheckOutCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DataObjComposeAddCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DataObjComposeAddCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DataObjComposeAdd2CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DataObjComposeAdd2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DataObjComposeGetListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DataObjComposeGetListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DataObjComposeGetList2CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DataObjComposeGetList2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DataObjComposeGetListByBOMCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DataObjComposeGetListByBOMCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DataObjComposeRemoveCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DataObjComposeRemoveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DataObjComposeUpdateCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DataObjComposeUpdateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DataObjCreateCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DataObjCreateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DataObjDeleteCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DataObjDeleteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DataObjDeleteAttachCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DataObjDeleteAttachCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DataObjGetAttachListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DataObjGetAttachListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DataObjGetGroupInfoCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DataObjGetGroupInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DataObjGetInfoCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DataObjGetInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DataObjGetInfo2CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DataObjGetInfo2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DataObjGetMaintainListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DataObjGetMaintainListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DataObjGetMasterObjCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DataObjGetMasterObjCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DataObjGetSubObjListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DataObjGetSubObjListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DataObjGetUseDepartCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DataObjGetUseDepartCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DataObjQueryCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DataObjQueryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DataObjQueryComposeCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DataObjQueryComposeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DataObjQueryMaintainCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DataObjQueryMaintainCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DataObjQueryTypeLogCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DataObjQueryTypeLogCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DataObjSetStatusCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DataObjSetStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DataObjSetValueCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DataObjSetValueCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DataObjSubmitProcessCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DataObjSubmitProcessCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class DataObjUpdateCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DataObjUpdateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class GroupAddMemberCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GroupAddMemberCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class GroupCreateCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GroupCreateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class GroupDeleteCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GroupDeleteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class GroupGetListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GroupGetListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class GroupGetMemberCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GroupGetMemberCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class GroupRemoveMemberCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GroupRemoveMemberCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class GroupSetMemberCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GroupSetMemberCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class GroupUpdateCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GroupUpdateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class IssueCreateCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal IssueCreateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class IssueGetSignInfoEDocCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal IssueGetSignInfoEDocCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class IssueGetSignInfoPaperCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal IssueGetSignInfoPaperCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class IssuePublishCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal IssuePublishCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class IssueSignCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal IssueSignCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class LongStrDeleteCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal LongStrDeleteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class LongStrLoadCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal LongStrLoadCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class LongStrSaveCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal LongStrSaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class NDAddCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal NDAddCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class NDApplyGetCountCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal NDApplyGetCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class NDApplyGetListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal NDApplyGetListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class NDApplyResponseCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal NDApplyResponseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class NDCatalogCreateCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal NDCatalogCreateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class NDCatalogDeleteCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal NDCatalogDeleteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class NDCatalogExistCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal NDCatalogExistCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class NDCatalogGetDocDownloadInfoCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal NDCatalogGetDocDownloadInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class NDCatalogGetFileCountCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal NDCatalogGetFileCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class NDCatalogGetListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal NDCatalogGetListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class NDCatalogMoveCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal NDCatalogMoveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class NDCatalogRenameCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal NDCatalogRenameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class NDCleanAllCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal NDCleanAllCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class NDDeleteCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal NDDeleteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class NDDocAddTagCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal NDDocAddTagCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class NDDocBatchCreateCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal NDDocBatchCreateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class NDDocCreateCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal NDDocCreateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class NDDocDeleteCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal NDDocDeleteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class NDDocDiscussAddCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal NDDocDiscussAddCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class NDDocDiscussDeleteCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal NDDocDiscussDeleteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class NDDocDiscussGetListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal NDDocDiscussGetListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class NDDocExistCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal NDDocExistCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class NDDocGetInfoCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal NDDocGetInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class NDDocGetListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal NDDocGetListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class NDDocGetTagsCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal NDDocGetTagsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class NDDocHistoryCleanCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal NDDocHistoryCleanCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class NDDocHistoryDeleteCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal NDDocHistoryDeleteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class NDDocHistoryGetListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal NDDocHistoryGetListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class NDDocHistorySetActiveCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal NDDocHistorySetActiveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class NDDocMoveCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal NDDocMoveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class NDDocRemoveTagCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal NDDocRemoveTagCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class NDDocRenameCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal NDDocRenameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class NDDocSetFileIDCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal NDDocSetFileIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class NDDocSetTagsCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal NDDocSetTagsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class NDDocUpdateInfoCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal NDDocUpdateInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class NDEnableCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal NDEnableCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class NDGetInfoCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal NDGetInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class NDGetListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal NDGetListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class NDPreDefAddCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal NDPreDefAddCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class NDPreDefDeleteCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal NDPreDefDeleteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class NDPreDefGetListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal NDPreDefGetListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class NDPreDefUpdateCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal NDPreDefUpdateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class NDQueryCatalogDocCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal NDQueryCatalogDocCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class NDRecycleBinCleanCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal NDRecycleBinCleanCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class NDRecycleBinDeleteCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal NDRecycleBinDeleteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class NDRecycleBinGetListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal NDRecycleBinGetListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class NDRecycleBinRestoreCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal NDRecycleBinRestoreCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class NDShareGetInListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal NDShareGetInListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class NDShareGetOutListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal NDShareGetOutListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class NDShareGetSharerUserCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal NDShareGetSharerUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class NDShareShareCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal NDShareShareCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class NDShareUnsharedCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal NDShareUnsharedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class NDTagAddCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal NDTagAddCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class NDTagDeleteCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal NDTagDeleteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class NDTagGetListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal NDTagGetListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class NDTagQueryDocCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal NDTagQueryDocCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class NDTagRenameCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal NDTagRenameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class NDUpdateCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal NDUpdateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class ParamDeleteCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal ParamDeleteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class ParamGetCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal ParamGetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class ParamGet2CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal ParamGet2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class ParamGetListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal ParamGetListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class ParamSetCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal ParamSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class ProFileBatchCreateCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal ProFileBatchCreateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class ProFileCreateCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal ProFileCreateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class ProFileDeleteCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal ProFileDeleteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class ProFileGetInfoCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal ProFileGetInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class ProFileSetFileIDCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal ProFileSetFileIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class ProFileUpdateInfoCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal ProFileUpdateInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class ReqApplyNetDiskCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal ReqApplyNetDiskCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class SignInCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal SignInCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class SignOutCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal SignOutCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class SysGetCodeCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal SysGetCodeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class ValueCatalogAddObjCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal ValueCatalogAddObjCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class ValueCatalogMoveObjCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal ValueCatalogMoveObjCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class ValueCatalogRemoveObjCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal ValueCatalogRemoveObjCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class ValueQueryCatalogObjCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal ValueQueryCatalogObjCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class VaultCatalogCreateCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal VaultCatalogCreateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class VaultCatalogDeleteCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal VaultCatalogDeleteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class VaultCatalogExistCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal VaultCatalogExistCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class VaultCatalogExistObjCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal VaultCatalogExistObjCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class VaultCatalogGetAceCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal VaultCatalogGetAceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class VaultCatalogGetAdminCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal VaultCatalogGetAdminCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class VaultCatalogGetIDCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal VaultCatalogGetIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class VaultCatalogGetListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal VaultCatalogGetListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class VaultCatalogGetLogCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal VaultCatalogGetLogCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class VaultCatalogGetObjListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal VaultCatalogGetObjListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class VaultCatalogMoveCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal VaultCatalogMoveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class VaultCatalogRenameCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal VaultCatalogRenameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class VaultCatalogSetAceCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal VaultCatalogSetAceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class VaultCatalogSetAdminCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal VaultCatalogSetAdminCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class VaultCleanAllCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal VaultCleanAllCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class VaultCreateCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal VaultCreateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class VaultDeleteCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal VaultDeleteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class VaultEnableCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal VaultEnableCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class VaultGetAceCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal VaultGetAceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class VaultGetInfoCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal VaultGetInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class VaultGetListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal VaultGetListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class VaultGetList2CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal VaultGetList2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class VaultGetPreArchiveListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal VaultGetPreArchiveListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class VaultProcArchiveObjCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal VaultProcArchiveObjCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class VaultQueryCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal VaultQueryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class VaultSetAceCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal VaultSetAceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class VaultUpdateCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal VaultUpdateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class WFCallbackCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal WFCallbackCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class WorkspaceCreateItemCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal WorkspaceCreateItemCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class WorkspaceDeleteItemCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal WorkspaceDeleteItemCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class WorkspaceGetGroupListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal WorkspaceGetGroupListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class WorkspaceGetItemListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal WorkspaceGetItemListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class WorkspaceRenameGroupCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal WorkspaceRenameGroupCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class WorkspaceSetItemGroupCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal WorkspaceSetItemGroupCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class WorkspaceSetItemNoteCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal WorkspaceSetItemNoteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
