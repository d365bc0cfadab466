namespace taltevo.service.OrgWebS
{
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Web.Services.WebServiceBinding(Name = "OrgWebS", Namespace = "http://127.0.0.1:5010/OrgWebS.wsdl")]
    public partial class OrgWebS : System.Web.Services.Protocols.SoapHttpClientProtocol
    {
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
        private System.Threading.SendOrPostCallback UserGetInfo3OperationCompleted;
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
        private System.Threading.SendOrPostCallback UserSetLeaderOperationCompleted;
        private System.Threading.SendOrPostCallback UserAddLeaderOperationCompleted;
        private System.Threading.SendOrPostCallback UserRemoveLeaderOperationCompleted;
        private System.Threading.SendOrPostCallback UserReplaceLeaderOperationCompleted;
        private System.Threading.SendOrPostCallback UserContactGetGroupListOperationCompleted;
        private System.Threading.SendOrPostCallback UserContactCreateGroupOperationCompleted;
        private System.Threading.SendOrPostCallback UserContactDeleteGroupOperationCompleted;
        private System.Threading.SendOrPostCallback UserContactRenameGroupOperationCompleted;
        private System.Threading.SendOrPostCallback UserContactGetGroupMemberOperationCompleted;
        private System.Threading.SendOrPostCallback UserContactAddGroupMemberOperationCompleted;
        private System.Threading.SendOrPostCallback UserContactRemoveGroupMemberOperationCompleted;
        private System.Threading.SendOrPostCallback UserContactMoveGroupMemberOperationCompleted;
        private System.Threading.SendOrPostCallback UserTerminalRestrictGetListOperationCompleted;
        private System.Threading.SendOrPostCallback UserTerminalRestrictSetOperationCompleted;
        private System.Threading.SendOrPostCallback UserTerminalRestrictGetInfoOperationCompleted;
        private System.Threading.SendOrPostCallback UserTerminalRestrictDeleteOperationCompleted;
        private System.Threading.SendOrPostCallback UserMobileRegisterOperationCompleted;
        private System.Threading.SendOrPostCallback UserMobileLogoutOperationCompleted;
        private System.Threading.SendOrPostCallback UserMobileGetInfoOperationCompleted;
        private System.Threading.SendOrPostCallback RoleGetListOperationCompleted;
        private System.Threading.SendOrPostCallback RoleCreateOperationCompleted;
        private System.Threading.SendOrPostCallback RoleUpdateOperationCompleted;
        private System.Threading.SendOrPostCallback RoleGetInfoOperationCompleted;
        private System.Threading.SendOrPostCallback RoleGetInfo2OperationCompleted;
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

        public OrgWebS()
        {
            this.SoapVersion = System.Web.Services.Protocols.SoapProtocolVersion.Soap12;
            this.Url = global::taltevo.service.Properties.Settings.Default.TalteVo_Services_OrgWebS_OrgWebS;
            if (this.IsLocalFileSystemWebService(this.Url))
            {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else
            {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        public new string Url
        {
            get
            {
                return base.Url;
            }
            set
            {
                if (this.IsLocalFileSystemWebService(base.Url)
                    && !this.useDefaultCredentialsSetExplicitly
                    && !this.IsLocalFileSystemWebService(value))
                {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }

        public new bool UseDefaultCredentials
        {
            get
            {
                return base.UseDefaultCredentials;
            }
            set
            {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        public event HelloCompletedEventHandler HelloCompleted;

        public event GetFileServerInfoCompletedEventHandler GetFileServerInfoCompleted;

        public event GetOrgListCompletedEventHandler GetOrgListCompleted;

        public event GetOrgMemberCompletedEventHandler GetOrgMemberCompleted;
    }
}
