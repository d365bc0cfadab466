using System.CodeDom.Compiler;
using System.Web.Services;

namespace taltevo.service.NetDiskWebS {
    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void NDDocHistoryDeleteCompletedEventHandler(object sender, NDDocHistoryDeleteCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void NDDocHistoryGetListCompletedEventHandler(object sender, NDDocHistoryGetListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void NDDocHistorySetActiveCompletedEventHandler(object sender, NDDocHistorySetActiveCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void NDDocMoveCompletedEventHandler(object sender, NDDocMoveCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void NDDocRemoveTagCompletedEventHandler(object sender, NDDocRemoveTagCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void NDDocRenameCompletedEventHandler(object sender, NDDocRenameCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void NDDocSetFileIDCompletedEventHandler(object sender, NDDocSetFileIDCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void NDDocSetTagsCompletedEventHandler(object sender, NDDocSetTagsCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void NDDocUpdateInfoCompletedEventHandler(object sender, NDDocUpdateInfoCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void NDEnableCompletedEventHandler(object sender, NDEnableCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void NDGetInfoCompletedEventHandler(object sender, NDGetInfoCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void NDGetListCompletedEventHandler(object sender, NDGetListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void NDPreDefAddCompletedEventHandler(object sender, NDPreDefAddCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void NDPreDefDeleteCompletedEventHandler(object sender, NDPreDefDeleteCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void NDPreDefGetListCompletedEventHandler(object sender, NDPreDefGetListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void NDPreDefUpdateCompletedEventHandler(object sender, NDPreDefUpdateCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void NDQueryCatalogDocCompletedEventHandler(object sender, NDQueryCatalogDocCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void NDRecycleBinCleanCompletedEventHandler(object sender, NDRecycleBinCleanCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void NDRecycleBinDeleteCompletedEventHandler(object sender, NDRecycleBinDeleteCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void NDRecycleBinGetListCompletedEventHandler(object sender, NDRecycleBinGetListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void NDRecycleBinRestoreCompletedEventHandler(object sender, NDRecycleBinRestoreCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void NDShareGetInListCompletedEventHandler(object sender, NDShareGetInListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void NDShareGetOutListCompletedEventHandler(object sender, NDShareGetOutListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void NDShareGetSharerUserCompletedEventHandler(object sender, NDShareGetSharerUserCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void NDShareShareCompletedEventHandler(object sender, NDShareShareCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void NDShareUnsharedCompletedEventHandler(object sender, NDShareUnsharedCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void NDTagAddCompletedEventHandler(object sender, NDTagAddCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void NDTagDeleteCompletedEventHandler(object sender, NDTagDeleteCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void NDTagGetListCompletedEventHandler(object sender, NDTagGetListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void NDTagQueryDocCompletedEventHandler(object sender, NDTagQueryDocCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void NDTagRenameCompletedEventHandler(object sender, NDTagRenameCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void NDUpdateCompletedEventHandler(object sender, NDUpdateCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void ParamDeleteCompletedEventHandler(object sender, ParamDeleteCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void ParamGet2CompletedEventHandler(object sender, ParamGet2CompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void ParamGetCompletedEventHandler(object sender, ParamGetCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void ParamGetListCompletedEventHandler(object sender, ParamGetListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void ParamSetCompletedEventHandler(object sender, ParamSetCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void ProFileBatchCreateCompletedEventHandler(object sender, ProFileBatchCreateCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void ProFileCreateCompletedEventHandler(object sender, ProFileCreateCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void ProFileDeleteCompletedEventHandler(object sender, ProFileDeleteCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void ProFileGetInfoCompletedEventHandler(object sender, ProFileGetInfoCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void ProFileSetFileIDCompletedEventHandler(object sender, ProFileSetFileIDCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void ProFileUpdateInfoCompletedEventHandler(object sender, ProFileUpdateInfoCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void ReqApplyNetDiskCompletedEventHandler(object sender, ReqApplyNetDiskCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void SignInCompletedEventHandler(object sender, SignInCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void SignOutCompletedEventHandler(object sender, SignOutCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void SysGetCodeCompletedEventHandler(object sender, SysGetCodeCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void ValueCatalogAddObjCompletedEventHandler(object sender, ValueCatalogAddObjCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void ValueCatalogMoveObjCompletedEventHandler(object sender, ValueCatalogMoveObjCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void ValueCatalogRemoveObjCompletedEventHandler(object sender, ValueCatalogRemoveObjCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void ValueQueryCatalogObjCompletedEventHandler(object sender, ValueQueryCatalogObjCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void VaultCatalogCreateCompletedEventHandler(object sender, VaultCatalogCreateCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void VaultCatalogDeleteCompletedEventHandler(object sender, VaultCatalogDeleteCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void VaultCatalogExistCompletedEventHandler(object sender, VaultCatalogExistCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void VaultCatalogExistObjCompletedEventHandler(object sender, VaultCatalogExistObjCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void VaultCatalogGetAceCompletedEventHandler(object sender, VaultCatalogGetAceCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void VaultCatalogGetAdminCompletedEventHandler(object sender, VaultCatalogGetAdminCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void VaultCatalogGetIDCompletedEventHandler(object sender, VaultCatalogGetIDCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void VaultCatalogGetListCompletedEventHandler(object sender, VaultCatalogGetListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void VaultCatalogGetLogCompletedEventHandler(object sender, VaultCatalogGetLogCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void VaultCatalogGetObjListCompletedEventHandler(object sender, VaultCatalogGetObjListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void VaultCatalogMoveCompletedEventHandler(object sender, VaultCatalogMoveCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void VaultCatalogRenameCompletedEventHandler(object sender, VaultCatalogRenameCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void VaultCatalogSetAceCompletedEventHandler(object sender, VaultCatalogSetAceCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void VaultCatalogSetAdminCompletedEventHandler(object sender, VaultCatalogSetAdminCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void VaultCleanAllCompletedEventHandler(object sender, VaultCleanAllCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void VaultCreateCompletedEventHandler(object sender, VaultCreateCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void VaultDeleteCompletedEventHandler(object sender, VaultDeleteCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void VaultEnableCompletedEventHandler(object sender, VaultEnableCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void VaultGetAceCompletedEventHandler(object sender, VaultGetAceCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void VaultGetInfoCompletedEventHandler(object sender, VaultGetInfoCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void VaultGetList2CompletedEventHandler(object sender, VaultGetList2CompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void VaultGetListCompletedEventHandler(object sender, VaultGetListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void VaultGetPreArchiveListCompletedEventHandler(object sender, VaultGetPreArchiveListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void VaultProcArchiveObjCompletedEventHandler(object sender, VaultProcArchiveObjCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void VaultQueryCompletedEventHandler(object sender, VaultQueryCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void VaultSetAceCompletedEventHandler(object sender, VaultSetAceCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void VaultUpdateCompletedEventHandler(object sender, VaultUpdateCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void WFCallbackCompletedEventHandler(object sender, WFCallbackCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void WorkspaceCreateItemCompletedEventHandler(object sender, WorkspaceCreateItemCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void WorkspaceDeleteItemCompletedEventHandler(object sender, WorkspaceDeleteItemCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void WorkspaceGetGroupListCompletedEventHandler(object sender, WorkspaceGetGroupListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void WorkspaceGetItemListCompletedEventHandler(object sender, WorkspaceGetItemListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void WorkspaceRenameGroupCompletedEventHandler(object sender, WorkspaceRenameGroupCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void WorkspaceSetItemGroupCompletedEventHandler(object sender, WorkspaceSetItemGroupCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void WorkspaceSetItemNoteCompletedEventHandler(object sender, WorkspaceSetItemNoteCompletedEventArgs e);
}
