namespace taltevo.service.NetDiskWebS {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="NetDiskWebS", Namespace="http://127.0.0.1:5015/NetDiskWebS.wsdl")]
    public partial class NetDiskWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback HelloOperationCompleted;
        
        private System.Threading.SendOrPostCallback WFCallbackOperationCompleted;
        
        private System.Threading.SendOrPostCallback SignInOperationCompleted;
        
        private System.Threading.SendOrPostCallback SignOutOperationCompleted;
        
        private System.Threading.SendOrPostCallback ParamGetListOperationCompleted;
        
        private System.Threading.SendOrPostCallback ParamSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ParamGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ParamGet2OperationCompleted;
        
        private System.Threading.SendOrPostCallback ParamDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback LongStrSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback LongStrLoadOperationCompleted;
        
        private System.Threading.SendOrPostCallback LongStrDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback SysGetCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GroupGetListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GroupCreateOperationCompleted;
        
        private System.Threading.SendOrPostCallback GroupUpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback GroupDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback GroupSetMemberOperationCompleted;
        
        private System.Threading.SendOrPostCallback GroupGetMemberOperationCompleted;
        
        private System.Threading.SendOrPostCallback GroupAddMemberOperationCompleted;
        
        private System.Threading.SendOrPostCallback GroupRemoveMemberOperationCompleted;
        
        private System.Threading.SendOrPostCallback ClassGetListOperationCompleted;
        
        private System.Threading.SendOrPostCallback ClassAddOperationCompleted;
        
        private System.Threading.SendOrPostCallback ClassUpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback ClassGetInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ClassDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ClassCreateTabOperationCompleted;
        
        private System.Threading.SendOrPostCallback ClassGetAceOperationCompleted;
        
        private System.Threading.SendOrPostCallback ClassSetAceOperationCompleted;
        
        private System.Threading.SendOrPostCallback ClassComposeGetListOperationCompleted;
        
        private System.Threading.SendOrPostCallback ClassComposeGetDataListOperationCompleted;
        
        private System.Threading.SendOrPostCallback ClassComposeAddOperationCompleted;
        
        private System.Threading.SendOrPostCallback ClassComposeUpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback ClassComposeGetInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ClassComposeDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ClassComposeCreateTabOperationCompleted;
        
        private System.Threading.SendOrPostCallback ClassComposeGetAceOperationCompleted;
        
        private System.Threading.SendOrPostCallback ClassComposeSetAceOperationCompleted;
        
        private System.Threading.SendOrPostCallback ClassAttrGroupAddOperationCompleted;
        
        private System.Threading.SendOrPostCallback ClassAttrGroupUpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback ClassAttrGroupDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ClassAttrGroupSetAceOperationCompleted;
        
        private System.Threading.SendOrPostCallback ClassAttrGroupGetAceOperationCompleted;
        
        private System.Threading.SendOrPostCallback ClassGetAttrsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ClassSetAttrsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ClassAddAttrOperationCompleted;
        
        private System.Threading.SendOrPostCallback ClassRemoveAttrOperationCompleted;
        
        private System.Threading.SendOrPostCallback ClassUpdateAttrOperationCompleted;
        
        private System.Threading.SendOrPostCallback ClassSetAttrAceOperationCompleted;
        
        private System.Threading.SendOrPostCallback ClassGetAttrAceOperationCompleted;
        
        private System.Threading.SendOrPostCallback ClassGetEventListOperationCompleted;
        
        private System.Threading.SendOrPostCallback ClassAddEventOperationCompleted;
        
        private System.Threading.SendOrPostCallback ClassUpdateEventOperationCompleted;
        
        private System.Threading.SendOrPostCallback ClassDeleteEventOperationCompleted;
        
        private System.Threading.SendOrPostCallback ClassGridStyleGetListOperationCompleted;
        
        private System.Threading.SendOrPostCallback ClassGridStyleAddOperationCompleted;
        
        private System.Threading.SendOrPostCallback ClassGridStyleUpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback ClassGridStyleDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ClassGridStyleGetInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ClassGridStyleGetDefaultInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReqApplyNetDiskOperationCompleted;
        
        private System.Threading.SendOrPostCallback NDApplyGetCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback NDApplyGetListOperationCompleted;
        
        private System.Threading.SendOrPostCallback NDApplyResponseOperationCompleted;
        
        private System.Threading.SendOrPostCallback NDPreDefGetListOperationCompleted;
        
        private System.Threading.SendOrPostCallback NDPreDefAddOperationCompleted;
        
        private System.Threading.SendOrPostCallback NDPreDefUpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback NDPreDefDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback NDGetListOperationCompleted;
        
        private System.Threading.SendOrPostCallback NDAddOperationCompleted;
        
        private System.Threading.SendOrPostCallback NDUpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback NDGetInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback NDCleanAllOperationCompleted;
        
        private System.Threading.SendOrPostCallback NDDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback NDEnableOperationCompleted;
        
        private System.Threading.SendOrPostCallback NDRecycleBinGetListOperationCompleted;
        
        private System.Threading.SendOrPostCallback NDRecycleBinRestoreOperationCompleted;
        
        private System.Threading.SendOrPostCallback NDRecycleBinDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback NDRecycleBinCleanOperationCompleted;
        
        private System.Threading.SendOrPostCallback NDTagGetListOperationCompleted;
        
        private System.Threading.SendOrPostCallback NDTagAddOperationCompleted;
        
        private System.Threading.SendOrPostCallback NDTagDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback NDTagRenameOperationCompleted;
        
        private System.Threading.SendOrPostCallback NDTagQueryDocOperationCompleted;
        
        private System.Threading.SendOrPostCallback NDCatalogGetListOperationCompleted;
        
        private System.Threading.SendOrPostCallback NDCatalogCreateOperationCompleted;
        
        private System.Threading.SendOrPostCallback NDCatalogDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback NDCatalogRenameOperationCompleted;
        
        private System.Threading.SendOrPostCallback NDCatalogMoveOperationCompleted;
        
        private System.Threading.SendOrPostCallback NDCatalogExistOperationCompleted;
        
        private System.Threading.SendOrPostCallback NDCatalogGetFileCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback NDCatalogGetDocDownloadInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback NDDocGetListOperationCompleted;
        
        private System.Threading.SendOrPostCallback NDDocCreateOperationCompleted;
        
        private System.Threading.SendOrPostCallback NDDocBatchCreateOperationCompleted;
        
        private System.Threading.SendOrPostCallback NDDocUpdateInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback NDDocRenameOperationCompleted;
        
        private System.Threading.SendOrPostCallback NDDocDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback NDDocGetInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback NDDocMoveOperationCompleted;
        
        private System.Threading.SendOrPostCallback NDDocExistOperationCompleted;
        
        private System.Threading.SendOrPostCallback NDDocSetFileIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback NDDocHistoryGetListOperationCompleted;
        
        private System.Threading.SendOrPostCallback NDDocHistorySetActiveOperationCompleted;
        
        private System.Threading.SendOrPostCallback NDDocHistoryDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback NDDocHistoryCleanOperationCompleted;
        
        private System.Threading.SendOrPostCallback NDQueryCatalogDocOperationCompleted;
        
        private System.Threading.SendOrPostCallback NDDocSetTagsOperationCompleted;
        
        private System.Threading.SendOrPostCallback NDDocGetTagsOperationCompleted;
        
        private System.Threading.SendOrPostCallback NDDocAddTagOperationCompleted;
        
        private System.Threading.SendOrPostCallback NDDocRemoveTagOperationCompleted;
        
        private System.Threading.SendOrPostCallback NDDocDiscussGetListOperationCompleted;
        
        private System.Threading.SendOrPostCallback NDDocDiscussAddOperationCompleted;
        
        private System.Threading.SendOrPostCallback NDDocDiscussDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback NDShareGetOutListOperationCompleted;
        
        private System.Threading.SendOrPostCallback NDShareGetInListOperationCompleted;
        
        private System.Threading.SendOrPostCallback NDShareGetSharerUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback NDShareShareOperationCompleted;
        
        private System.Threading.SendOrPostCallback NDShareUnsharedOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSExtAttrSetInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSExtAttrGetInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSExtAttrGetFixedInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSExtAttrGetExtInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSExtAttrGetShowPageOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSExtAttrGetQueryGridStyleListOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSExtAttrGetQueryGridStyleInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSExtAttrGetDefQueryGridStyleInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSExtAttrGetHLinkStyleListOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSExtAttrGetHLinkStyleInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSExtAttrGetDefHLinkStyleInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSCabinetGetOwnerListOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSCabinetGetListOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSCabinetGetList2OperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSCabinetGetList3OperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSCabinetGetExternalListOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSCabinetGetAdminListOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSCabinetGetAdminList2OperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSCabinetCreateOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSCabinetUpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSCabinetGetInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSCabinetCopyOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSCabinetCleanAllOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSCabinetDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSCabinetGetAceOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSCabinetSetAceOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSCabinetAddCatalogAceOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSCabinetRemoveCatalogAceOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSCabinetEnableOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSCabinetGetPreArchiveListOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSCabinetProcArchiveDocOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSCabinetQueryOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSCabinetQueryProjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSCabinetRecycleBinGetListOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSCabinetRecycleBinRestoreOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSCabinetRecycleBinDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSCabinetRecycleBinCleanOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSTagGetListOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSTagAddOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSTagDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSTagRenameOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSTagQueryDocOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSCatalogGetStructOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSCatalogCreateStructOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSCatalogGetListOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSCatalogCreateOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSCatalogUpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSCatalogDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSCatalogRenameOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSCatalogMoveOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSCatalogExistOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSCatalogGetAceOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSCatalogSetAceOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSCatalogGetAdminOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSCatalogSetAdminOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSCatalogGetIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSCatalogGetDocDownloadInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSCatalogGetSubCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSCatalogGetLogOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSDocGetListOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSDocCreateOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSDocBatchCreateOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSDocUpdateInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSDocRenameOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSDocRename2OperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSDocDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSDocGetInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSDocMoveOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSDocArchiveOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSDocUnarchiveOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSDocExistOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSDocOpRegisterOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSDocSetFileIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSDocSetExpireDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSDocLockOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSDocUnlockOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSDocGetLockListOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSDocHistoryGetListOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSDocHistorySetActiveOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSDocHistoryDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSDocHistoryCleanOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSDocGetAttachInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSDocAddAttachOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSDocRemoveAttachOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSDocSetTagsOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSDocGetTagsOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSDocAddTagOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSDocRemoveTagOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSDocAddEvaluationOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSDocDelEvaluationOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSDocGetEvaluationOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSDocGetLinkOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSDocAddLinkOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSDocRemoveLinkOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSDocDiscussGetListOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSDocDiscussAddOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSDocDiscussDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSAttentionGetUserListOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSAttentionGetListOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSAttentionAddOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSAttentionDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSFavoriteGetListOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSFavoriteCreateOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSFavoriteDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSFavoriteRenameOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSFavoriteMoveOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSFavoriteGetDocListOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSFavoriteAddDocOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSFavoriteRemoveDocOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSFavoriteMoveDocOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSDocGetLifeCycleLogOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSDocGetTypeLogOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSQueryUserTypeLogOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSQueryUserOperateReportOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSQueryDocLogOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSQueryCatalogOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSQueryCatalogDocOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSQueryDocOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSQueryDoc2OperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSQueryDoc3OperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSQueryCloseOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSCabinetGetHomeInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSDocApplyOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSDVCAddOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSDVCDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSFileTransResetOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSSubscribeGetObjListOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSSubscribeGetUserListOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSSubscribeSetUserStateOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSSubscribeSetUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSSubscribeAddUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSSubscribeRemoveUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSSubscribeGetListOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSSubscribeAddOperationCompleted;
        
        private System.Threading.SendOrPostCallback DMSSubscribeRemoveOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProFileCreateOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProFileBatchCreateOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProFileUpdateInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProFileDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProFileGetInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProFileSetFileIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback DataObjCreateOperationCompleted;
        
        private System.Threading.SendOrPostCallback DataObjUpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback DataObjSetValueOperationCompleted;
        
        private System.Threading.SendOrPostCallback DataObjDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback DataObjGetInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DataObjGetInfo2OperationCompleted;
        
        private System.Threading.SendOrPostCallback DataObjSetStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback DataObjGetMaintainListOperationCompleted;
        
        private System.Threading.SendOrPostCallback DataObjAddLogOperationCompleted;
        
        private System.Threading.SendOrPostCallback DataObjGetUseDepartOperationCompleted;
        
        private System.Threading.SendOrPostCallback DataObjGetAttachListOperationCompleted;
        
        private System.Threading.SendOrPostCallback DataObjAddAttachOperationCompleted;
        
        private System.Threading.SendOrPostCallback DataObjDeleteAttachOperationCompleted;
        
        private System.Threading.SendOrPostCallback DataObjGetSubObjListOperationCompleted;
        
        private System.Threading.SendOrPostCallback DataObjGetMasterObjOperationCompleted;
        
        private System.Threading.SendOrPostCallback DataObjComposeGetListOperationCompleted;
        
        private System.Threading.SendOrPostCallback DataObjComposeGetList2OperationCompleted;
        
        private System.Threading.SendOrPostCallback DataObjComposeGetListByBOMOperationCompleted;
        
        private System.Threading.SendOrPostCallback DataObjComposeAddOperationCompleted;
        
        private System.Threading.SendOrPostCallback DataObjComposeAdd2OperationCompleted;
        
        private System.Threading.SendOrPostCallback DataObjComposeUpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback DataObjComposeRemoveOperationCompleted;
        
        private System.Threading.SendOrPostCallback DataObjQueryOperationCompleted;
        
        private System.Threading.SendOrPostCallback DataObjQueryMaintainOperationCompleted;
        
        private System.Threading.SendOrPostCallback DataObjQueryComposeOperationCompleted;
        
        private System.Threading.SendOrPostCallback DataObjQueryTypeLogOperationCompleted;
        
        private System.Threading.SendOrPostCallback DataObjGetGroupInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DataObjCheckInOperationCompleted;
        
        private System.Threading.SendOrPostCallback DataObjCheckOutOperationCompleted;
        
        private System.Threading.SendOrPostCallback DataObjSubmitProcessOperationCompleted;
        
        private System.Threading.SendOrPostCallback CADInSaveItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback WorkspaceGetGroupListOperationCompleted;
        
        private System.Threading.SendOrPostCallback WorkspaceRenameGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback WorkspaceGetItemListOperationCompleted;
        
        private System.Threading.SendOrPostCallback WorkspaceCreateItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback WorkspaceDeleteItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback WorkspaceSetItemGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback WorkspaceSetItemNoteOperationCompleted;
        
        private System.Threading.SendOrPostCallback VaultCreateOperationCompleted;
        
        private System.Threading.SendOrPostCallback VaultUpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback VaultGetListOperationCompleted;
        
        private System.Threading.SendOrPostCallback VaultGetList2OperationCompleted;
        
        private System.Threading.SendOrPostCallback VaultGetInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback VaultCleanAllOperationCompleted;
        
        private System.Threading.SendOrPostCallback VaultDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback VaultGetAceOperationCompleted;
        
        private System.Threading.SendOrPostCallback VaultSetAceOperationCompleted;
        
        private System.Threading.SendOrPostCallback VaultEnableOperationCompleted;
        
        private System.Threading.SendOrPostCallback VaultGetPreArchiveListOperationCompleted;
        
        private System.Threading.SendOrPostCallback VaultProcArchiveObjOperationCompleted;
        
        private System.Threading.SendOrPostCallback VaultQueryOperationCompleted;
        
        private System.Threading.SendOrPostCallback VaultCatalogGetListOperationCompleted;
        
        private System.Threading.SendOrPostCallback VaultCatalogCreateOperationCompleted;
        
        private System.Threading.SendOrPostCallback VaultCatalogDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback VaultCatalogRenameOperationCompleted;
        
        private System.Threading.SendOrPostCallback VaultCatalogMoveOperationCompleted;
        
        private System.Threading.SendOrPostCallback VaultCatalogExistOperationCompleted;
        
        private System.Threading.SendOrPostCallback VaultCatalogGetAceOperationCompleted;
        
        private System.Threading.SendOrPostCallback VaultCatalogSetAceOperationCompleted;
        
        private System.Threading.SendOrPostCallback VaultCatalogGetAdminOperationCompleted;
        
        private System.Threading.SendOrPostCallback VaultCatalogSetAdminOperationCompleted;
        
        private System.Threading.SendOrPostCallback VaultCatalogGetIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback VaultCatalogGetLogOperationCompleted;
        
        private System.Threading.SendOrPostCallback VaultCatalogGetObjListOperationCompleted;
        
        private System.Threading.SendOrPostCallback ValueCatalogAddObjOperationCompleted;
        
        private System.Threading.SendOrPostCallback ValueCatalogRemoveObjOperationCompleted;
        
        private System.Threading.SendOrPostCallback ValueCatalogMoveObjOperationCompleted;
        
        private System.Threading.SendOrPostCallback VaultCatalogExistObjOperationCompleted;
        
        private System.Threading.SendOrPostCallback ValueQueryCatalogObjOperationCompleted;
        
        private System.Threading.SendOrPostCallback IssueCreateOperationCompleted;
        
        private System.Threading.SendOrPostCallback IssuePublishOperationCompleted;
        
        private System.Threading.SendOrPostCallback IssueSignOperationCompleted;
        
        private System.Threading.SendOrPostCallback IssueGetSignInfoEDocOperationCompleted;
        
        private System.Threading.SendOrPostCallback IssueGetSignInfoPaperOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        private HelloCompletedEventHandler helloCompleted;
        
        private WFCallbackCompletedEventHandler wfCallbackCompleted;
        
        private SignInCompletedEventHandler signInCompleted;
        
        private SignOutCompletedEventHandler signOutCompleted;
        
        private ParamGetListCompletedEventHandler paramGetListCompleted;
        
        private ParamSetCompletedEventHandler paramSetCompleted;
        
        private ParamGetCompletedEventHandler paramGetCompleted;
        
        private ParamGet2CompletedEventHandler paramGet2Completed;
        
        private ParamDeleteCompletedEventHandler paramDeleteCompleted;
        
        private LongStrSaveCompletedEventHandler longStrSaveCompleted;
        
        private LongStrLoadCompletedEventHandler longStrLoadCompleted;
        
        private LongStrDeleteCompletedEventHandler longStrDeleteCompleted;
        
        private SysGetCodeCompletedEventHandler sysGetCodeCompleted;
        
        private GroupGetListCompletedEventHandler groupGetListCompleted;
        
        private GroupCreateCompletedEventHandler groupCreateCompleted;
        
        private GroupUpdateCompletedEventHandler groupUpdateCompleted;
        
        private GroupDeleteCompletedEventHandler groupDeleteCompleted;
        
        private GroupSetMemberCompletedEventHandler groupSetMemberCompleted;
        
        private GroupGetMemberCompletedEventHandler groupGetMemberCompleted;
        
        private GroupAddMemberCompletedEventHandler groupAddMemberCompleted;
        
        private GroupRemoveMemberCompletedEventHandler groupRemoveMemberCompleted;
        
        private ClassGetListCompletedEventHandler classGetListCompleted;
        
        private ClassAddCompletedEventHandler classAddCompleted;
        
        private ClassUpdateCompletedEventHandler classUpdateCompleted;
        
        private ClassGetInfoCompletedEventHandler classGetInfoCompleted;
        
        private ClassDeleteCompletedEventHandler classDeleteCompleted;
        
        private ClassCreateTabCompletedEventHandler classCreateTabCompleted;
        
        private ClassGetAceCompletedEventHandler classGetAceCompleted;
        
        private ClassSetAceCompletedEventHandler classSetAceCompleted;
        
        private ClassComposeGetListCompletedEventHandler classComposeGetListCompleted;
        
        private ClassComposeGetDataListCompletedEventHandler classComposeGetDataListCompleted;
        
        private ClassComposeAddCompletedEventHandler classComposeAddCompleted;
        
        private ClassComposeUpdateCompletedEventHandler classComposeUpdateCompleted;
        
        private ClassComposeGetInfoCompletedEventHandler classComposeGetInfoCompleted;
        
        private ClassComposeDeleteCompletedEventHandler classComposeDeleteCompleted;
        
        private ClassComposeCreateTabCompletedEventHandler classComposeCreateTabCompleted;
        
        private ClassComposeGetAceCompletedEventHandler classComposeGetAceCompleted;
        
        private ClassComposeSetAceCompletedEventHandler classComposeSetAceCompleted;
        
        private ClassAttrGroupAddCompletedEventHandler classAttrGroupAddCompleted;
        
        private ClassAttrGroupUpdateCompletedEventHandler classAttrGroupUpdateCompleted;
        
        private ClassAttrGroupDeleteCompletedEventHandler classAttrGroupDeleteCompleted;
        
        private ClassAttrGroupSetAceCompletedEventHandler classAttrGroupSetAceCompleted;
        
        private ClassAttrGroupGetAceCompletedEventHandler classAttrGroupGetAceCompleted;
        
        private ClassGetAttrsCompletedEventHandler classGetAttrsCompleted;
        
        private ClassSetAttrsCompletedEventHandler classSetAttrsCompleted;
        
        private ClassAddAttrCompletedEventHandler classAddAttrCompleted;
        
        private ClassRemoveAttrCompletedEventHandler classRemoveAttrCompleted;
        
        private ClassUpdateAttrCompletedEventHandler classUpdateAttrCompleted;
        
        private ClassSetAttrAceCompletedEventHandler classSetAttrAceCompleted;
        
        private ClassGetAttrAceCompletedEventHandler classGetAttrAceCompleted;
        
        private ClassGetEventListCompletedEventHandler classGetEventListCompleted;
        
        private ClassAddEventCompletedEventHandler classAddEventCompleted;
        
        private ClassUpdateEventCompletedEventHandler classUpdateEventCompleted;
        
        private ClassDeleteEventCompletedEventHandler classDeleteEventCompleted;
        
        private ClassGridStyleGetListCompletedEventHandler classGridStyleGetListCompleted;
        
        private ClassGridStyleAddCompletedEventHandler classGridStyleAddCompleted;
        
        private ClassGridStyleUpdateCompletedEventHandler classGridStyleUpdateCompleted;
        
        private ClassGridStyleDeleteCompletedEventHandler classGridStyleDeleteCompleted;
        
        private ClassGridStyleGetInfoCompletedEventHandler classGridStyleGetInfoCompleted;
        
        private ClassGridStyleGetDefaultInfoCompletedEventHandler classGridStyleGetDefaultInfoCompleted;
        
        private ReqApplyNetDiskCompletedEventHandler reqApplyNetDiskCompleted;
        
        private NDApplyGetCountCompletedEventHandler ndApplyGetCountCompleted;
        
        private NDApplyGetListCompletedEventHandler ndApplyGetListCompleted;
        
        private NDApplyResponseCompletedEventHandler ndApplyResponseCompleted;
        
        private NDPreDefGetListCompletedEventHandler ndPreDefGetListCompleted;
        
        private NDPreDefAddCompletedEventHandler ndPreDefAddCompleted;
        
        private NDPreDefUpdateCompletedEventHandler ndPreDefUpdateCompleted;
        
        private NDPreDefDeleteCompletedEventHandler ndPreDefDeleteCompleted;
        
        private NDGetListCompletedEventHandler ndGetListCompleted;
        
        private NDAddCompletedEventHandler ndAddCompleted;
        
        private NDUpdateCompletedEventHandler ndUpdateCompleted;
        
        private NDGetInfoCompletedEventHandler ndGetInfoCompleted;
        
        private NDCleanAllCompletedEventHandler ndCleanAllCompleted;
        
        private NDDeleteCompletedEventHandler ndDeleteCompleted;
        
        private NDEnableCompletedEventHandler ndEnableCompleted;
        
        private NDRecycleBinGetListCompletedEventHandler ndRecycleBinGetListCompleted;
        
        private NDRecycleBinRestoreCompletedEventHandler ndRecycleBinRestoreCompleted;
        
        private NDRecycleBinDeleteCompletedEventHandler ndRecycleBinDeleteCompleted;
        
        private NDRecycleBinCleanCompletedEventHandler ndRecycleBinCleanCompleted;
        
        private NDTagGetListCompletedEventHandler ndTagGetListCompleted;
        
        private NDTagAddCompletedEventHandler ndTagAddCompleted;
        
        private NDTagDeleteCompletedEventHandler ndTagDeleteCompleted;
        
        private NDTagRenameCompletedEventHandler ndTagRenameCompleted;
        
        private NDTagQueryDocCompletedEventHandler ndTagQueryDocCompleted;
        
        private NDCatalogGetListCompletedEventHandler ndCatalogGetListCompleted;
        
        private NDCatalogCreateCompletedEventHandler ndCatalogCreateCompleted;
        
        private NDCatalogDeleteCompletedEventHandler ndCatalogDeleteCompleted;
        
        private NDCatalogRenameCompletedEventHandler ndCatalogRenameCompleted;
        
        private NDCatalogMoveCompletedEventHandler ndCatalogMoveCompleted;
        
        private NDCatalogExistCompletedEventHandler ndCatalogExistCompleted;
        
        private NDCatalogGetFileCountCompletedEventHandler ndCatalogGetFileCountCompleted;
        
        private NDCatalogGetDocDownloadInfoCompletedEventHandler ndCatalogGetDocDownloadInfoCompleted;
        
        private NDDocGetListCompletedEventHandler ndDocGetListCompleted;
        
        private NDDocCreateCompletedEventHandler ndDocCreateCompleted;
        
        private NDDocBatchCreateCompletedEventHandler ndDocBatchCreateCompleted;
        
        private NDDocUpdateInfoCompletedEventHandler ndDocUpdateInfoCompleted;
        
        private NDDocRenameCompletedEventHandler ndDocRenameCompleted;
        
        private NDDocDeleteCompletedEventHandler ndDocDeleteCompleted;
        
        private NDDocGetInfoCompletedEventHandler ndDocGetInfoCompleted;
        
        private NDDocMoveCompletedEventHandler ndDocMoveCompleted;
        
        private NDDocExistCompletedEventHandler ndDocExistCompleted;
        
        private NDDocSetFileIDCompletedEventHandler ndDocSetFileIDCompleted;
        
        private NDDocHistoryGetListCompletedEventHandler ndDocHistoryGetListCompleted;
        
        private NDDocHistorySetActiveCompletedEventHandler ndDocHistorySetActiveCompleted;
        
        private NDDocHistoryDeleteCompletedEventHandler ndDocHistoryDeleteCompleted;
        
        private NDDocHistoryCleanCompletedEventHandler ndDocHistoryCleanCompleted;
        
        private NDQueryCatalogDocCompletedEventHandler ndQueryCatalogDocCompleted;
        
        private NDDocSetTagsCompletedEventHandler ndDocSetTagsCompleted;
        
        private NDDocGetTagsCompletedEventHandler ndDocGetTagsCompleted;
        
        private NDDocAddTagCompletedEventHandler ndDocAddTagCompleted;
        
        private NDDocRemoveTagCompletedEventHandler ndDocRemoveTagCompleted;
        
        private NDDocDiscussGetListCompletedEventHandler ndDocDiscussGetListCompleted;
        
        private NDDocDiscussAddCompletedEventHandler ndDocDiscussAddCompleted;
        
        private NDDocDiscussDeleteCompletedEventHandler ndDocDiscussDeleteCompleted;
        
        private NDShareGetOutListCompletedEventHandler ndShareGetOutListCompleted;
        
        private NDShareGetInListCompletedEventHandler ndShareGetInListCompleted;
        
        private NDShareGetSharerUserCompletedEventHandler ndShareGetSharerUserCompleted;
        
        private NDShareShareCompletedEventHandler ndShareShareCompleted;
        
        private NDShareUnsharedCompletedEventHandler ndShareUnsharedCompleted;
        
        private DMSExtAttrSetInfoCompletedEventHandler dmsExtAttrSetInfoCompleted;
        
        private DMSExtAttrGetInfoCompletedEventHandler dmsExtAttrGetInfoCompleted;
        
        private DMSExtAttrGetFixedInfoCompletedEventHandler dmsExtAttrGetFixedInfoCompleted;
        
        private DMSExtAttrGetExtInfoCompletedEventHandler dmsExtAttrGetExtInfoCompleted;
        
        private DMSExtAttrGetShowPageCompletedEventHandler dmsExtAttrGetShowPageCompleted;
        
        private DMSExtAttrGetQueryGridStyleListCompletedEventHandler dmsExtAttrGetQueryGridStyleListCompleted;
        
        private DMSExtAttrGetQueryGridStyleInfoCompletedEventHandler dmsExtAttrGetQueryGridStyleInfoCompleted;
        
        private DMSExtAttrGetDefQueryGridStyleInfoCompletedEventHandler dmsExtAttrGetDefQueryGridStyleInfoCompleted;
        
        private DMSExtAttrGetHLinkStyleListCompletedEventHandler dmsExtAttrGetHLinkStyleListCompleted;
        
        private DMSExtAttrGetHLinkStyleInfoCompletedEventHandler dmsExtAttrGetHLinkStyleInfoCompleted;
        
        private DMSExtAttrGetDefHLinkStyleInfoCompletedEventHandler dmsExtAttrGetDefHLinkStyleInfoCompleted;
        
        private DMSCabinetGetOwnerListCompletedEventHandler dmsCabinetGetOwnerListCompleted;
        
        private DMSCabinetGetListCompletedEventHandler dmsCabinetGetListCompleted;
        
        private DMSCabinetGetList2CompletedEventHandler dmsCabinetGetList2Completed;
        
        private DMSCabinetGetList3CompletedEventHandler dmsCabinetGetList3Completed;
        
        private DMSCabinetGetExternalListCompletedEventHandler dmsCabinetGetExternalListCompleted;
        
        private DMSCabinetGetAdminListCompletedEventHandler dmsCabinetGetAdminListCompleted;
        
        private DMSCabinetGetAdminList2CompletedEventHandler dmsCabinetGetAdminList2Completed;
        
        private DMSCabinetCreateCompletedEventHandler dmsCabinetCreateCompleted;
        
        private DMSCabinetUpdateCompletedEventHandler dmsCabinetUpdateCompleted;
        
        private DMSCabinetGetInfoCompletedEventHandler dmsCabinetGetInfoCompleted;
        
        private DMSCabinetCopyCompletedEventHandler dmsCabinetCopyCompleted;
        
        private DMSCabinetCleanAllCompletedEventHandler dmsCabinetCleanAllCompleted;
        
        private DMSCabinetDeleteCompletedEventHandler dmsCabinetDeleteCompleted;
        
        private DMSCabinetGetAceCompletedEventHandler dmsCabinetGetAceCompleted;
        
        private DMSCabinetSetAceCompletedEventHandler dmsCabinetSetAceCompleted;
        
        private DMSCabinetAddCatalogAceCompletedEventHandler dmsCabinetAddCatalogAceCompleted;
        
        private DMSCabinetRemoveCatalogAceCompletedEventHandler dmsCabinetRemoveCatalogAceCompleted;
        
        private DMSCabinetEnableCompletedEventHandler dmsCabinetEnableCompleted;
        
        private DMSCabinetGetPreArchiveListCompletedEventHandler dmsCabinetGetPreArchiveListCompleted;
        
        private DMSCabinetProcArchiveDocCompletedEventHandler dmsCabinetProcArchiveDocCompleted;
        
        private DMSCabinetQueryCompletedEventHandler dmsCabinetQueryCompleted;
        
        private DMSCabinetQueryProjectCompletedEventHandler dmsCabinetQueryProjectCompleted;
        
        private DMSCabinetRecycleBinGetListCompletedEventHandler dmsCabinetRecycleBinGetListCompleted;
        
        private DMSCabinetRecycleBinRestoreCompletedEventHandler dmsCabinetRecycleBinRestoreCompleted;
        
        private DMSCabinetRecycleBinDeleteCompletedEventHandler dmsCabinetRecycleBinDeleteCompleted;
        
        private DMSCabinetRecycleBinCleanCompletedEventHandler dmsCabinetRecycleBinCleanCompleted;
        
        private DMSTagGetListCompletedEventHandler dmsTagGetListCompleted;
        
        private DMSTagAddCompletedEventHandler dmsTagAddCompleted;
        
        private DMSTagDeleteCompletedEventHandler dmsTagDeleteCompleted;
        
        private DMSTagRenameCompletedEventHandler dmsTagRenameCompleted;
        
        private DMSTagQueryDocCompletedEventHandler dmsTagQueryDocCompleted;
        
        private DMSCatalogGetStructCompletedEventHandler dmsCatalogGetStructCompleted;
        
        private DMSCatalogCreateStructCompletedEventHandler dmsCatalogCreateStructCompleted;
        
        private DMSCatalogGetListCompletedEventHandler dmsCatalogGetListCompleted;
        
        private DMSCatalogCreateCompletedEventHandler dmsCatalogCreateCompleted;
        
        private DMSCatalogUpdateCompletedEventHandler dmsCatalogUpdateCompleted;
        
        private DMSCatalogDeleteCompletedEventHandler dmsCatalogDeleteCompleted;
        
        private DMSCatalogRenameCompletedEventHandler dmsCatalogRenameCompleted;
        
        private DMSCatalogMoveCompletedEventHandler dmsCatalogMoveCompleted;
        
        private DMSCatalogExistCompletedEventHandler dmsCatalogExistCompleted;
        
        private DMSCatalogGetAceCompletedEventHandler dmsCatalogGetAceCompleted;
        
        private DMSCatalogSetAceCompletedEventHandler dmsCatalogSetAceCompleted;
        
        private DMSCatalogGetAdminCompletedEventHandler dmsCatalogGetAdminCompleted;
        
        private DMSCatalogSetAdminCompletedEventHandler dmsCatalogSetAdminCompleted;
        
        private DMSCatalogGetIDCompletedEventHandler dmsCatalogGetIDCompleted;
        
        private DMSCatalogGetDocDownloadInfoCompletedEventHandler dmsCatalogGetDocDownloadInfoCompleted;
        
        private DMSCatalogGetSubCountCompletedEventHandler dmsCatalogGetSubCountCompleted;
        
        private DMSCatalogGetLogCompletedEventHandler dmsCatalogGetLogCompleted;
        
        private DMSDocGetListCompletedEventHandler dmsDocGetListCompleted;
        
        private DMSDocCreateCompletedEventHandler dmsDocCreateCompleted;
        
        private DMSDocBatchCreateCompletedEventHandler dmsDocBatchCreateCompleted;
        
        private DMSDocUpdateInfoCompletedEventHandler dmsDocUpdateInfoCompleted;
        
        private DMSDocRenameCompletedEventHandler dmsDocRenameCompleted;
        
        private DMSDocRename2CompletedEventHandler dmsDocRename2Completed;
        
        private DMSDocDeleteCompletedEventHandler dmsDocDeleteCompleted;
        
        private DMSDocGetInfoCompletedEventHandler dmsDocGetInfoCompleted;
        
        private DMSDocMoveCompletedEventHandler dmsDocMoveCompleted;
        
        private DMSDocArchiveCompletedEventHandler dmsDocArchiveCompleted;
        
        private DMSDocUnarchiveCompletedEventHandler dmsDocUnarchiveCompleted;
        
        private DMSDocExistCompletedEventHandler dmsDocExistCompleted;
        
        private DMSDocOpRegisterCompletedEventHandler dmsDocOpRegisterCompleted;
        
        private DMSDocSetFileIDCompletedEventHandler dmsDocSetFileIDCompleted;
        
        private DMSDocSetExpireDateCompletedEventHandler dmsDocSetExpireDateCompleted;
        
        private DMSDocLockCompletedEventHandler dmsDocLockCompleted;
        
        private DMSDocUnlockCompletedEventHandler dmsDocUnlockCompleted;
        
        private DMSDocGetLockListCompletedEventHandler dmsDocGetLockListCompleted;
        
        private DMSDocHistoryGetListCompletedEventHandler dmsDocHistoryGetListCompleted;
        
        private DMSDocHistorySetActiveCompletedEventHandler dmsDocHistorySetActiveCompleted;
        
        private DMSDocHistoryDeleteCompletedEventHandler dmsDocHistoryDeleteCompleted;
        
        private DMSDocHistoryCleanCompletedEventHandler dmsDocHistoryCleanCompleted;
        
        private DMSDocGetAttachInfoCompletedEventHandler dmsDocGetAttachInfoCompleted;
        
        private DMSDocAddAttachCompletedEventHandler dmsDocAddAttachCompleted;
        
        private DMSDocRemoveAttachCompletedEventHandler dmsDocRemoveAttachCompleted;
        
        private DMSDocSetTagsCompletedEventHandler dmsDocSetTagsCompleted;
        
        private DMSDocGetTagsCompletedEventHandler dmsDocGetTagsCompleted;
        
        private DMSDocAddTagCompletedEventHandler dmsDocAddTagCompleted;
        
        private DMSDocRemoveTagCompletedEventHandler dmsDocRemoveTagCompleted;
        
        private DMSDocAddEvaluationCompletedEventHandler dmsDocAddEvaluationCompleted;
        
        private DMSDocDelEvaluationCompletedEventHandler dmsDocDelEvaluationCompleted;
        
        private DMSDocGetEvaluationCompletedEventHandler dmsDocGetEvaluationCompleted;
        
        private DMSDocGetLinkCompletedEventHandler dmsDocGetLinkCompleted;
        
        private DMSDocAddLinkCompletedEventHandler dmsDocAddLinkCompleted;
        
        private DMSDocRemoveLinkCompletedEventHandler dmsDocRemoveLinkCompleted;
        
        private DMSDocDiscussGetListCompletedEventHandler dmsDocDiscussGetListCompleted;
        
        private DMSDocDiscussAddCompletedEventHandler dmsDocDiscussAddCompleted;
        
        private DMSDocDiscussDeleteCompletedEventHandler dmsDocDiscussDeleteCompleted;
        
        private DMSAttentionGetUserListCompletedEventHandler dmsAttentionGetUserListCompleted;
        
        private DMSAttentionGetListCompletedEventHandler dmsAttentionGetListCompleted;
        
        private DMSAttentionAddCompletedEventHandler dmsAttentionAddCompleted;
        
        private DMSAttentionDeleteCompletedEventHandler dmsAttentionDeleteCompleted;
        
        private DMSFavoriteGetListCompletedEventHandler dmsFavoriteGetListCompleted;
        
        private DMSFavoriteCreateCompletedEventHandler dmsFavoriteCreateCompleted;
        
        private DMSFavoriteDeleteCompletedEventHandler dmsFavoriteDeleteCompleted;
        
        private DMSFavoriteRenameCompletedEventHandler dmsFavoriteRenameCompleted;
        
        private DMSFavoriteMoveCompletedEventHandler dmsFavoriteMoveCompleted;
        
        private DMSFavoriteGetDocListCompletedEventHandler dmsFavoriteGetDocListCompleted;
        
        private DMSFavoriteAddDocCompletedEventHandler dmsFavoriteAddDocCompleted;
        
        private DMSFavoriteRemoveDocCompletedEventHandler dmsFavoriteRemoveDocCompleted;
        
        private DMSFavoriteMoveDocCompletedEventHandler dmsFavoriteMoveDocCompleted;
        
        private DMSDocGetLifeCycleLogCompletedEventHandler dmsDocGetLifeCycleLogCompleted;
        
        private DMSDocGetTypeLogCompletedEventHandler dmsDocGetTypeLogCompleted;
        
        private DMSQueryUserTypeLogCompletedEventHandler dmsQueryUserTypeLogCompleted;
        
        private DMSQueryUserOperateReportCompletedEventHandler dmsQueryUserOperateReportCompleted;
        
        private DMSQueryDocLogCompletedEventHandler dmsQueryDocLogCompleted;
        
        private DMSQueryCatalogCompletedEventHandler dmsQueryCatalogCompleted;
        
        private DMSQueryCatalogDocCompletedEventHandler dmsQueryCatalogDocCompleted;
        
        private DMSQueryDocCompletedEventHandler dmsQueryDocCompleted;
        
        private DMSQueryDoc2CompletedEventHandler dmsQueryDoc2Completed;
        
        private DMSQueryDoc3CompletedEventHandler dmsQueryDoc3Completed;
        
        private DMSQueryCloseCompletedEventHandler dmsQueryCloseCompleted;
        
        private DMSCabinetGetHomeInfoCompletedEventHandler dmsCabinetGetHomeInfoCompleted;
        
        private DMSDocApplyCompletedEventHandler dmsDocApplyCompleted;
        
        private DMSDVCAddCompletedEventHandler dmsDVCAddCompleted;
        
        private DMSDVCDeleteCompletedEventHandler dmsDVCDeleteCompleted;
        
        private DMSFileTransResetCompletedEventHandler dmsFileTransResetCompleted;
        
        private DMSSubscribeGetObjListCompletedEventHandler dmsSubscribeGetObjListCompleted;
        
        private DMSSubscribeGetUserListCompletedEventHandler dmsSubscribeGetUserListCompleted;
        
        private DMSSubscribeSetUserStateCompletedEventHandler dmsSubscribeSetUserStateCompleted;
        
        private DMSSubscribeSetUserCompletedEventHandler dmsSubscribeSetUserCompleted;
        
        private DMSSubscribeAddUserCompletedEventHandler dmsSubscribeAddUserCompleted;
        
        private DMSSubscribeRemoveUserCompletedEventHandler dmsSubscribeRemoveUserCompleted;
        
        private DMSSubscribeGetListCompletedEventHandler dmsSubscribeGetListCompleted;
        
        private DMSSubscribeAddCompletedEventHandler dmsSubscribeAddCompleted;
        
        private DMSSubscribeRemoveCompletedEventHandler dmsSubscribeRemoveCompleted;
        
        private ProFileCreateCompletedEventHandler proFileCreateCompleted;
        
        private ProFileBatchCreateCompletedEventHandler proFileBatchCreateCompleted;
        
        private ProFileUpdateInfoCompletedEventHandler proFileUpdateInfoCompleted;
        
        private ProFileDeleteCompletedEventHandler proFileDeleteCompleted;
        
        private ProFileGetInfoCompletedEventHandler proFileGetInfoCompleted;
        
        private ProFileSetFileIDCompletedEventHandler proFileSetFileIDCompleted;
        
        private DataObjCreateCompletedEventHandler dataObjCreateCompleted;
        
        private DataObjUpdateCompletedEventHandler dataObjUpdateCompleted;
        
        private DataObjSetValueCompletedEventHandler dataObjSetValueCompleted;
        
        private DataObjDeleteCompletedEventHandler dataObjDeleteCompleted;
        
        private DataObjGetInfoCompletedEventHandler dataObjGetInfoCompleted;
        
        private DataObjGetInfo2CompletedEventHandler dataObjGetInfo2Completed;
        
        private DataObjSetStatusCompletedEventHandler dataObjSetStatusCompleted;
        
        private DataObjGetMaintainListCompletedEventHandler dataObjGetMaintainListCompleted;
        
        private DataObjAddLogCompletedEventHandler dataObjAddLogCompleted;
        
        private DataObjGetUseDepartCompletedEventHandler dataObjGetUseDepartCompleted;
        
        private DataObjGetAttachListCompletedEventHandler dataObjGetAttachListCompleted;
        
        private DataObjAddAttachCompletedEventHandler dataObjAddAttachCompleted;
        
        private DataObjDeleteAttachCompletedEventHandler dataObjDeleteAttachCompleted;
        
        private DataObjGetSubObjListCompletedEventHandler dataObjGetSubObjListCompleted;
        
        private DataObjGetMasterObjCompletedEventHandler dataObjGetMasterObjCompleted;
        
        private DataObjComposeGetListCompletedEventHandler dataObjComposeGetListCompleted;
        
        private DataObjComposeGetList2CompletedEventHandler dataObjComposeGetList2Completed;
        
        private DataObjComposeGetListByBOMCompletedEventHandler dataObjComposeGetListByBOMCompleted;
        
        private DataObjComposeAddCompletedEventHandler dataObjComposeAddCompleted;
        
        private DataObjComposeAdd2CompletedEventHandler dataObjComposeAdd2Completed;
        
        private DataObjComposeUpdateCompletedEventHandler dataObjComposeUpdateCompleted;
        
        private DataObjComposeRemoveCompletedEventHandler dataObjComposeRemoveCompleted;
        
        private DataObjQueryCompletedEventHandler dataObjQueryCompleted;
        
        private DataObjQueryMaintainCompletedEventHandler dataObjQueryMaintainCompleted;
        
        private DataObjQueryComposeCompletedEventHandler dataObjQueryComposeCompleted;
        
        private DataObjQueryTypeLogCompletedEventHandler dataObjQueryTypeLogCompleted;
        
        private DataObjGetGroupInfoCompletedEventHandler dataObjGetGroupInfoCompleted;
        
        private DataObjCheckInCompletedEventHandler dataObjCheckInCompleted;
        
        private DataObjCheckOutCompletedEventHandler dataObjCheckOutCompleted;
        
        private DataObjSubmitProcessCompletedEventHandler dataObjSubmitProcessCompleted;
        
        private CADInSaveItemCompletedEventHandler cadInSaveItemCompleted;
        
        private WorkspaceGetGroupListCompletedEventHandler workspaceGetGroupListCompleted;
        
        private WorkspaceRenameGroupCompletedEventHandler workspaceRenameGroupCompleted;
        
        private WorkspaceGetItemListCompletedEventHandler workspaceGetItemListCompleted;
        
        private WorkspaceCreateItemCompletedEventHandler workspaceCreateItemCompleted;
        
        private WorkspaceDeleteItemCompletedEventHandler workspaceDeleteItemCompleted;
        
        private WorkspaceSetItemGroupCompletedEventHandler workspaceSetItemGroupCompleted;
        
        private WorkspaceSetItemNoteCompletedEventHandler workspaceSetItemNoteCompleted;
        
        private VaultCreateCompletedEventHandler vaultCreateCompleted;
        
        private VaultUpdateCompletedEventHandler vaultUpdateCompleted;
        
        private VaultGetListCompletedEventHandler vaultGetListCompleted;
        
        private VaultGetList2CompletedEventHandler vaultGetList2Completed;
        
        private VaultGetInfoCompletedEventHandler vaultGetInfoCompleted;
        
        private VaultCleanAllCompletedEventHandler vaultCleanAllCompleted;
        
        private VaultDeleteCompletedEventHandler vaultDeleteCompleted;
        
        private VaultGetAceCompletedEventHandler vaultGetAceCompleted;
        
        private VaultSetAceCompletedEventHandler vaultSetAceCompleted;
        
        private VaultEnableCompletedEventHandler vaultEnableCompleted;
        
        private VaultGetPreArchiveListCompletedEventHandler vaultGetPreArchiveListCompleted;
        
        private VaultProcArchiveObjCompletedEventHandler vaultProcArchiveObjCompleted;
        
        private VaultQueryCompletedEventHandler vaultQueryCompleted;
        
        private VaultCatalogGetListCompletedEventHandler vaultCatalogGetListCompleted;
        
        private VaultCatalogCreateCompletedEventHandler vaultCatalogCreateCompleted;
        
        private VaultCatalogDeleteCompletedEventHandler vaultCatalogDeleteCompleted;
        
        private VaultCatalogRenameCompletedEventHandler vaultCatalogRenameCompleted;
        
        private VaultCatalogMoveCompletedEventHandler vaultCatalogMoveCompleted;
        
        private VaultCatalogExistCompletedEventHandler vaultCatalogExistCompleted;
        
        private VaultCatalogGetAceCompletedEventHandler vaultCatalogGetAceCompleted;
        
        private VaultCatalogSetAceCompletedEventHandler vaultCatalogSetAceCompleted;
        
        private VaultCatalogGetAdminCompletedEventHandler vaultCatalogGetAdminCompleted;
        
        private VaultCatalogSetAdminCompletedEventHandler vaultCatalogSetAdminCompleted;
        
        private VaultCatalogGetIDCompletedEventHandler vaultCatalogGetIDCompleted;
        
        private VaultCatalogGetLogCompletedEventHandler vaultCatalogGetLogCompleted;
        
        private VaultCatalogGetObjListCompletedEventHandler vaultCatalogGetObjListCompleted;
        
        private ValueCatalogAddObjCompletedEventHandler valueCatalogAddObjCompleted;
        
        private ValueCatalogRemoveObjCompletedEventHandler valueCatalogRemoveObjCompleted;
        
        private ValueCatalogMoveObjCompletedEventHandler valueCatalogMoveObjCompleted;
        
        private VaultCatalogExistObjCompletedEventHandler vaultCatalogExistObjCompleted;
        
        private ValueQueryCatalogObjCompletedEventHandler valueQueryCatalogObjCompleted;
        
        private IssueCreateCompletedEventHandler issueCreateCompleted;
        
        private IssuePublishCompletedEventHandler issuePublishCompleted;
        
        private IssueSignCompletedEventHandler issueSignCompleted;
        
        private IssueGetSignInfoEDocCompletedEventHandler issueGetSignInfoEDocCompleted;
        
        private IssueGetSignInfoPaperCompletedEventHandler issueGetSignInfoPaperCompleted;
    }
}
