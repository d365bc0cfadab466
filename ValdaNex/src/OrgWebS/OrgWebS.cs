#pragma warning disable 1591

namespace ValdaNex.OrgWebS {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1073.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="OrgWebS", Namespace="http://203.0.113.10:5010/OrgWebS.wsdl")]
    public partial class OrgWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback HelloOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFileServerInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOrgListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOrgMemberOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOrgMemberRoleOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserOrgOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserRoleOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserFileSInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback VerifyUserPasswordOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChangeUserPasswordOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRoleListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRoleMemberOperationCompleted;
        
        private System.Threading.SendOrPostCallback BaseSetInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback BaseGetInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback BaseSetLogoOperationCompleted;
        
        private System.Threading.SendOrPostCallback BaseGetLogoOperationCompleted;
        
        private System.Threading.SendOrPostCallback BaseSetSysAdminOperationCompleted;
        
        private System.Threading.SendOrPostCallback BaseGetSysAdminOperationCompleted;
        
        private System.Threading.SendOrPostCallback BaseAddSysAdminOperationCompleted;
        
        private System.Threading.SendOrPostCallback BaseRemoveSysAdminOperationCompleted;
        
        private System.Threading.SendOrPostCallback WeChatGetCorpInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback FileSGetListOperationCompleted;
        
        private System.Threading.SendOrPostCallback FileSGetInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback FileSAddOperationCompleted;
        
        private System.Threading.SendOrPostCallback FileSUpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback FileSDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback FileSSetDefaultOperationCompleted;
        
        private System.Threading.SendOrPostCallback BaseGetLicenceInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback BaseExistLicenceAppOperationCompleted;
        
        private System.Threading.SendOrPostCallback BaseSetParamOperationCompleted;
        
        private System.Threading.SendOrPostCallback BaseGetParamOperationCompleted;
        
        private System.Threading.SendOrPostCallback BaseDeleteParamOperationCompleted;
        
        private System.Threading.SendOrPostCallback BaseGetParamListOperationCompleted;
        
        private System.Threading.SendOrPostCallback BaseSubscribeUserInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback BaseUnSubscribeUserInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback BaseSubscribeMemberAlterOperationCompleted;
        
        private System.Threading.SendOrPostCallback BaseUnSubscribeMemberAlterOperationCompleted;
        
        private System.Threading.SendOrPostCallback BaseUpdateSubscribeServiceInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrgGetListOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrgCreateOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrgUpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrgGetInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrgGetInfoByCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrgDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrgDisbandOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrgMoveOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrgDepartToUnitOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrgSetSubOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrgGetAllSubOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrgGetParentOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrgGetFileSFlagOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrgSetWeChatTimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrgCheckWeChatIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrgSetMemberOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrgGetMemberOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrgGetAllMemberOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrgGetMemberRoleOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrgGetRoleMemberOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrgGetParentRoleMemberOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrgAddMemberOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrgRemoveMemberOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrgMoveMemberOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrgSetMemberLeadOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrgSetAdminOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrgGetAdminOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrgAddAdminOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrgRemoveAdminOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrgSetAdminWizardOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserCreateOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserUpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserGetInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserGetInfo2OperationCompleted;
        
        private System.Threading.SendOrPostCallback UserEnableOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserSetPrimaryOrgOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserSetOrgOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserGetOrgOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserGetAllOrgOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserSetRoleOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserGetRoleOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserGetFileSInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserGetMobileInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserGetUnitAdminOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserGetTerminalInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserSetWeChatTimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserCheckContactInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserSetPhotoOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserGetPhotoOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserGetVerifyExtTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserVerifyPasswordOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserVerifyCAOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserVerifySessionOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserVerifyNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserVerifyWeChatOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserAlterPasswordOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserInitPasswordOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserGetAccessibleOrgOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserGetWorkableAppOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserIsWorkableAppOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserSetAdminAccreditOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserGetAdminAccreditOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserQueryOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserQuery2OperationCompleted;
        
        private System.Threading.SendOrPostCallback UserQueryGetAllUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserQueryGetFreeUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserGetSubordinateLeaderListOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserSetSubordinateOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserGetSubordinateOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserAddSubordinateOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserRemoveSubordinateOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserGetLeaderOperationCompleted;
        
        private System.Threading.SendOrPostCallback RoleGetListOperationCompleted;
        
        private System.Threading.SendOrPostCallback RoleCreateOperationCompleted;
        
        private System.Threading.SendOrPostCallback RoleUpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback RoleGetInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback RoleDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback RoleSetMemberOperationCompleted;
        
        private System.Threading.SendOrPostCallback RoleGetMemberOperationCompleted;
        
        private System.Threading.SendOrPostCallback RoleAddMemberOperationCompleted;
        
        private System.Threading.SendOrPostCallback RoleRemoveMemberOperationCompleted;
        
        private System.Threading.SendOrPostCallback ViewGetListOperationCompleted;
        
        private System.Threading.SendOrPostCallback ViewGetSubListOperationCompleted;
        
        private System.Threading.SendOrPostCallback ViewSetOrgOperationCompleted;
        
        private System.Threading.SendOrPostCallback ViewGetSubStruOperationCompleted;
        
        private System.Threading.SendOrPostCallback ViewCreateOperationCompleted;
        
        private System.Threading.SendOrPostCallback ViewUpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback ViewGetInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ViewDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ViewMoveOperationCompleted;
        
        private System.Threading.SendOrPostCallback ViewSetSubOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback ViewSetMemberOperationCompleted;
        
        private System.Threading.SendOrPostCallback ViewGetMemberOperationCompleted;
        
        private System.Threading.SendOrPostCallback ViewAddMemberOperationCompleted;
        
        private System.Threading.SendOrPostCallback ViewRemoveMemberOperationCompleted;
        
        private System.Threading.SendOrPostCallback ViewMoveMemberOperationCompleted;
        
        private System.Threading.SendOrPostCallback ViewSetAccessInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ViewGetAccessInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ViewAddAccessEmOperationCompleted;
        
        private System.Threading.SendOrPostCallback ViewRemoveAccessEmOperationCompleted;
        
        private System.Threading.SendOrPostCallback AppGetListOperationCompleted;
        
        private System.Threading.SendOrPostCallback AppCreateOperationCompleted;
        
        private System.Threading.SendOrPostCallback AppUpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback AppGetInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback AppDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback AppSetUseInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback AppGetUseInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback AppAddUseEmOperationCompleted;
        
        private System.Threading.SendOrPostCallback AppRemoveUseEmOperationCompleted;
        
        private System.Threading.SendOrPostCallback CombGetListOperationCompleted;
        
        private System.Threading.SendOrPostCallback CombCreateOperationCompleted;
        
        private System.Threading.SendOrPostCallback CombUpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback CombGetInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback CombDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback CombGetMemberOperationCompleted;
        
        private System.Threading.SendOrPostCallback CombGetMemberUserListOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public OrgWebS() {
            this.Url = global::ValdaNex.Properties.Settings.Default.ValdaNex_OrgWebS_OrgWebS;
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
        
        public event GetFileServerInfoCompletedEventHandler GetFileServerInfoCompleted;
        
        public event GetOrgListCompletedEventHandler GetOrgListCompleted;
        
        public event GetOrgMemberCompletedEventHandler GetOrgMemberCompleted;
        
        public event GetOrgMemberRoleCompletedEventHandler GetOrgMemberRoleCompleted;
        
        public event GetUserInfoCompletedEventHandler GetUserInfoCompleted;
        
        public event GetUserOrgCompletedEventHandler GetUserOrgCompleted;
        
        public event GetUserRoleCompletedEventHandler GetUserRoleCompleted;
        
        public event GetUserFileSInfoCompletedEventHandler GetUserFileSInfoCompleted;
        
        public event VerifyUserPasswordCompletedEventHandler VerifyUserPasswordCompleted;
        
        public event ChangeUserPasswordCompletedEventHandler ChangeUserPasswordCompleted;
        
        public event QueryUserCompletedEventHandler QueryUserCompleted;
        
        public event GetRoleListCompletedEventHandler GetRoleListCompleted;
        
        public event GetRoleMemberCompletedEventHandler GetRoleMemberCompleted;
        
        public event BaseSetInfoCompletedEventHandler BaseSetInfoCompleted;
        
        public event BaseGetInfoCompletedEventHandler BaseGetInfoCompleted;
        
        public event BaseSetLogoCompletedEventHandler BaseSetLogoCompleted;
        
        public event BaseGetLogoCompletedEventHandler BaseGetLogoCompleted;
        
        public event BaseSetSysAdminCompletedEventHandler BaseSetSysAdminCompleted;
        
        public event BaseGetSysAdminCompletedEventHandler BaseGetSysAdminCompleted;
        
        public event BaseAddSysAdminCompletedEventHandler BaseAddSysAdminCompleted;
        
        public event BaseRemoveSysAdminCompletedEventHandler BaseRemoveSysAdminCompleted;
        
        public event WeChatGetCorpInfoCompletedEventHandler WeChatGetCorpInfoCompleted;
        
        public event FileSGetListCompletedEventHandler FileSGetListCompleted;
        
        public event FileSGetInfoCompletedEventHandler FileSGetInfoCompleted;
        
        public event FileSAddCompletedEventHandler FileSAddCompleted;
        
        public event FileSUpdateCompletedEventHandler FileSUpdateCompleted;
        
        public event FileSDeleteCompletedEventHandler FileSDeleteCompleted;
        
        public event FileSSetDefaultCompletedEventHandler FileSSetDefaultCompleted;
        
        public event BaseGetLicenceInfoCompletedEventHandler BaseGetLicenceInfoCompleted;
        
        public event BaseExistLicenceAppCompletedEventHandler BaseExistLicenceAppCompleted;
        
        public event BaseSetParamCompletedEventHandler BaseSetParamCompleted;
        
        public event BaseGetParamCompletedEventHandler BaseGetParamCompleted;
        
        public event BaseDeleteParamCompletedEventHandler BaseDeleteParamCompleted;
        
        public event BaseGetParamListCompletedEventHandler BaseGetParamListCompleted;
        
        public event BaseSubscribeUserInfoCompletedEventHandler BaseSubscribeUserInfoCompleted;
        
        public event BaseUnSubscribeUserInfoCompletedEventHandler BaseUnSubscribeUserInfoCompleted;
        
        public event BaseSubscribeMemberAlterCompletedEventHandler BaseSubscribeMemberAlterCompleted;
        
        public event BaseUnSubscribeMemberAlterCompletedEventHandler BaseUnSubscribeMemberAlterCompleted;
        
        public event BaseUpdateSubscribeServiceInfoCompletedEventHandler BaseUpdateSubscribeServiceInfoCompleted;
        
        public event OrgGetListCompletedEventHandler OrgGetListCompleted;
        
        public event OrgCreateCompletedEventHandler OrgCreateCompleted;
        
        public event OrgUpdateCompletedEventHandler OrgUpdateCompleted;
        
        public event OrgGetInfoCompletedEventHandler OrgGetInfoCompleted;
        
        public event OrgGetInfoByCodeCompletedEventHandler OrgGetInfoByCodeCompleted;
        
        public event OrgDeleteCompletedEventHandler OrgDeleteCompleted;
        
        public event OrgDisbandCompletedEventHandler OrgDisbandCompleted;
        
        public event OrgMoveCompletedEventHandler OrgMoveCompleted;
        
        public event OrgDepartToUnitCompletedEventHandler OrgDepartToUnitCompleted;
        
        public event OrgSetSubOrderCompletedEventHandler OrgSetSubOrderCompleted;
        
        public event OrgGetAllSubCompletedEventHandler OrgGetAllSubCompleted;
        
        public event OrgGetParentCompletedEventHandler OrgGetParentCompleted;
        
        public event OrgGetFileSFlagCompletedEventHandler OrgGetFileSFlagCompleted;
        
        public event OrgSetWeChatTimeCompletedEventHandler OrgSetWeChatTimeCompleted;
        
        public event OrgCheckWeChatIDCompletedEventHandler OrgCheckWeChatIDCompleted;
        
        public event OrgSetMemberCompletedEventHandler OrgSetMemberCompleted;
        
        public event OrgGetMemberCompletedEventHandler OrgGetMemberCompleted;
        
        public event OrgGetAllMemberCompletedEventHandler OrgGetAllMemberCompleted;
        
        public event OrgGetMemberRoleCompletedEventHandler OrgGetMemberRoleCompleted;
        
        public event OrgGetRoleMemberCompletedEventHandler OrgGetRoleMemberCompleted;
        
        public event OrgGetParentRoleMemberCompletedEventHandler OrgGetParentRoleMemberCompleted;
        
        public event OrgAddMemberCompletedEventHandler OrgAddMemberCompleted;
        
        public event OrgRemoveMemberCompletedEventHandler OrgRemoveMemberCompleted;
        
        public event OrgMoveMemberCompletedEventHandler OrgMoveMemberCompleted;
        
        public event OrgSetMemberLeadCompletedEventHandler OrgSetMemberLeadCompleted;
        
        public event OrgSetAdminCompletedEventHandler OrgSetAdminCompleted;
        
        public event OrgGetAdminCompletedEventHandler OrgGetAdminCompleted;
        
        public event OrgAddAdminCompletedEventHandler OrgAddAdminCompleted;
        
        public event OrgRemoveAdminCompletedEventHandler OrgRemoveAdminCompleted;
        
        public event OrgSetAdminWizardCompletedEventHandler OrgSetAdminWizardCompleted;
        
        public event UserCreateCompletedEventHandler UserCreateCompleted;
        
        public event UserUpdateCompletedEventHandler UserUpdateCompleted;
        
        public event UserGetInfoCompletedEventHandler UserGetInfoCompleted;
        
        public event UserGetInfo2CompletedEventHandler UserGetInfo2Completed;
        
        public event UserEnableCompletedEventHandler UserEnableCompleted;
        
        public event UserDeleteCompletedEventHandler UserDeleteCompleted;
        
        public event UserSetPrimaryOrgCompletedEventHandler UserSetPrimaryOrgCompleted;
        
        public event UserSetOrgCompletedEventHandler UserSetOrgCompleted;
        
        public event UserGetOrgCompletedEventHandler UserGetOrgCompleted;
        
        public event UserGetAllOrgCompletedEventHandler UserGetAllOrgCompleted;
        
        public event UserSetRoleCompletedEventHandler UserSetRoleCompleted;
        
        public event UserGetRoleCompletedEventHandler UserGetRoleCompleted;
        
        public event UserGetFileSInfoCompletedEventHandler UserGetFileSInfoCompleted;
        
        public event UserGetMobileInfoCompletedEventHandler UserGetMobileInfoCompleted;
        
        public event UserGetUnitAdminCompletedEventHandler UserGetUnitAdminCompleted;
        
        public event UserGetTerminalInfoCompletedEventHandler UserGetTerminalInfoCompleted;
        
        public event UserSetWeChatTimeCompletedEventHandler UserSetWeChatTimeCompleted;
        
        public event UserCheckContactInfoCompletedEventHandler UserCheckContactInfoCompleted;
        
        public event UserSetPhotoCompletedEventHandler UserSetPhotoCompleted;
        
        public event UserGetPhotoCompletedEventHandler UserGetPhotoCompleted;
        
        public event UserGetVerifyExtTypeCompletedEventHandler UserGetVerifyExtTypeCompleted;
        
        public event UserVerifyPasswordCompletedEventHandler UserVerifyPasswordCompleted;
        
        public event UserVerifyCACompletedEventHandler UserVerifyCACompleted;
        
        public event UserVerifySessionCompletedEventHandler UserVerifySessionCompleted;
        
        public event UserVerifyNameCompletedEventHandler UserVerifyNameCompleted;
        
        public event UserVerifyWeChatCompletedEventHandler UserVerifyWeChatCompleted;
        
        public event UserAlterPasswordCompletedEventHandler UserAlterPasswordCompleted;
        
        public event UserInitPasswordCompletedEventHandler UserInitPasswordCompleted;
        
        public event UserGetAccessibleOrgCompletedEventHandler UserGetAccessibleOrgCompleted;
        
        public event UserGetWorkableAppCompletedEventHandler UserGetWorkableAppCompleted;
        
        public event UserIsWorkableAppCompletedEventHandler UserIsWorkableAppCompleted;
        
        public event UserSetAdminAccreditCompletedEventHandler UserSetAdminAccreditCompleted;
        
        public event UserGetAdminAccreditCompletedEventHandler UserGetAdminAccreditCompleted;
        
        public event UserQueryCompletedEventHandler UserQueryCompleted;
        
        public event UserQuery2CompletedEventHandler UserQuery2Completed;
        
        public event UserQueryGetAllUserCompletedEventHandler UserQueryGetAllUserCompleted;
        
        public event UserQueryGetFreeUserCompletedEventHandler UserQueryGetFreeUserCompleted;
        
        public event UserGetSubordinateLeaderListCompletedEventHandler UserGetSubordinateLeaderListCompleted;
        
        public event UserSetSubordinateCompletedEventHandler UserSetSubordinateCompleted;
        
        public event UserGetSubordinateCompletedEventHandler UserGetSubordinateCompleted;
        
        public event UserAddSubordinateCompletedEventHandler UserAddSubordinateCompleted;
        
        public event UserRemoveSubordinateCompletedEventHandler UserRemoveSubordinateCompleted;
        
        public event UserGetLeaderCompletedEventHandler UserGetLeaderCompleted;
        
        public event RoleGetListCompletedEventHandler RoleGetListCompleted;
        
        public event RoleCreateCompletedEventHandler RoleCreateCompleted;
        
        public event RoleUpdateCompletedEventHandler RoleUpdateCompleted;
        
        public event RoleGetInfoCompletedEventHandler RoleGetInfoCompleted;
        
        public event RoleDeleteCompletedEventHandler RoleDeleteCompleted;
        
        public event RoleSetMemberCompletedEventHandler RoleSetMemberCompleted;
        
        public event RoleGetMemberCompletedEventHandler RoleGetMemberCompleted;
        
        public event RoleAddMemberCompletedEventHandler RoleAddMemberCompleted;
        
        public event RoleRemoveMemberCompletedEventHandler RoleRemoveMemberCompleted;
        
        public event ViewGetListCompletedEventHandler ViewGetListCompleted;
        
        public event ViewGetSubListCompletedEventHandler ViewGetSubListCompleted;
        
        public event ViewSetOrgCompletedEventHandler ViewSetOrgCompleted;
        
        public event ViewGetSubStruCompletedEventHandler ViewGetSubStruCompleted;
        
        public event ViewCreateCompletedEventHandler ViewCreateCompleted;
        
        public event ViewUpdateCompletedEventHandler ViewUpdateCompleted;
        
        public event ViewGetInfoCompletedEventHandler ViewGetInfoCompleted;
        
        public event ViewDeleteCompletedEventHandler ViewDeleteCompleted;
        
        public event ViewMoveCompletedEventHandler ViewMoveCompleted;
        
        public event ViewSetSubOrderCompletedEventHandler ViewSetSubOrderCompleted;
        
        public event ViewSetMemberCompletedEventHandler ViewSetMemberCompleted;
        
        public event ViewGetMemberCompletedEventHandler ViewGetMemberCompleted;
        
        public event ViewAddMemberCompletedEventHandler ViewAddMemberCompleted;
        
        public event ViewRemoveMemberCompletedEventHandler ViewRemoveMemberCompleted;
        
        public event ViewMoveMemberCompletedEventHandler ViewMoveMemberCompleted;
        
        public event ViewSetAccessInfoCompletedEventHandler ViewSetAccessInfoCompleted;
        
        public event ViewGetAccessInfoCompletedEventHandler ViewGetAccessInfoCompleted;
        
        public event ViewAddAccessEmCompletedEventHandler ViewAddAccessEmCompleted;
        
        public event ViewRemoveAccessEmCompletedEventHandler ViewRemoveAccessEmCompleted;
        
        public event AppGetListCompletedEventHandler AppGetListCompleted;
        
        public event AppCreateCompletedEventHandler AppCreateCompleted;
        
        public event AppUpdateCompletedEventHandler AppUpdateCompleted;
        
        public event AppGetInfoCompletedEventHandler AppGetInfoCompleted;
        
        public event AppDeleteCompletedEventHandler AppDeleteCompleted;
        
        public event AppSetUseInfoCompletedEventHandler AppSetUseInfoCompleted;
        
        public event AppGetUseInfoCompletedEventHandler AppGetUseInfoCompleted;
        
        public event AppAddUseEmCompletedEventHandler AppAddUseEmCompleted;
        
        public event AppRemoveUseEmCompletedEventHandler AppRemoveUseEmCompleted;
        
        public event CombGetListCompletedEventHandler CombGetListCompleted;
        
        public event CombCreateCompletedEventHandler CombCreateCompleted;
        
        public event CombUpdateCompletedEventHandler CombUpdateCompleted;
        
        public event CombGetInfoCompletedEventHandler CombGetInfoCompleted;
        
        public event CombDeleteCompletedEventHandler CombDeleteCompleted;
        
        public event CombGetMemberCompletedEventHandler CombGetMemberCompleted;
        
        public event CombGetMemberUserListCompletedEventHandler CombGetMemberUserListCompleted;
    }
}

#pragma warning restore 1591
