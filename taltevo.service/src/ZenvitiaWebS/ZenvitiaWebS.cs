#pragma warning disable 1591

namespace taltevo.service.ZenvitiaWebS {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ZenvitiaWebS", Namespace="http://127.0.0.1:5025/ZenvitiaWebS.wsdl")]
    public partial class ZenvitiaWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        private System.Threading.SendOrPostCallback HelloOperationCompleted;
        
        private System.Threading.SendOrPostCallback WFCallbackOperationCompleted;
        
        private System.Threading.SendOrPostCallback CommGetTabGroupInfoOperationCompleted;

        private System.Threading.SendOrPostCallback UserGetHomeWorkNumOperationCompleted;

        private System.Threading.SendOrPostCallback UserGetRelationWorkNumOperationCompleted;

        private System.Threading.SendOrPostCallback ProjectTempGetGroupListOperationCompleted;

        private System.Threading.SendOrPostCallback ProjectTempGetListOperationCompleted;

        private System.Threading.SendOrPostCallback ProjectTempGetUsableListOperationCompleted;

        private System.Threading.SendOrPostCallback ProjectTempGetInfoOperationCompleted;

        private System.Threading.SendOrPostCallback ProjectTempSetStateOperationCompleted;

        private System.Threading.SendOrPostCallback ProjectTempSetAceOperationCompleted;

        private System.Threading.SendOrPostCallback ProjectTempGetAceOperationCompleted;

        private System.Threading.SendOrPostCallback ProjectTagMgrGetGroupListOperationCompleted;

        private System.Threading.SendOrPostCallback ProjectTagMgrRenameGroupOperationCompleted;

        private System.Threading.SendOrPostCallback ProjectTagMgrDeleteGroupOperationCompleted;

        private System.Threading.SendOrPostCallback ProjectTagMgrGetListOperationCompleted;

        private System.Threading.SendOrPostCallback ProjectTagMgrAddOperationCompleted;

        private System.Threading.SendOrPostCallback ProjectTagMgrRemoveOperationCompleted;

        private System.Threading.SendOrPostCallback ProjectTagMgrSetGroupOperationCompleted;

        private System.Threading.SendOrPostCallback ProjectECOGetListOperationCompleted;

        private System.Threading.SendOrPostCallback ProjectECOSaveOperationCompleted;

        private System.Threading.SendOrPostCallback ProjectSetStateOperationCompleted;

        private System.Threading.SendOrPostCallback ProjectExtDataUpdateOperationCompleted;

        private System.Threading.SendOrPostCallback ProjectGetListOperationCompleted;

        private System.Threading.SendOrPostCallback ProjectGetAnalysisListOperationCompleted;

        private System.Threading.SendOrPostCallback ProjectCreateFromTemplateOperationCompleted;

        private System.Threading.SendOrPostCallback ProjectCreateOperationCompleted;

        private System.Threading.SendOrPostCallback ProjectGetInfoOperationCompleted;

        private System.Threading.SendOrPostCallback ProjectPlanAuditOperationCompleted;

        private System.Threading.SendOrPostCallback ProjectGetAuditorListOperationCompleted;

        private System.Threading.SendOrPostCallback ProjectAlterManagerOperationCompleted;

        private System.Threading.SendOrPostCallback ProjectInfoUpdateOperationCompleted;

        private System.Threading.SendOrPostCallback ProjectGetMyPrjListOperationCompleted;

        private System.Threading.SendOrPostCallback ProjectPlanEditBeginOperationCompleted;

        private System.Threading.SendOrPostCallback ProjectPlanEditEndOperationCompleted;

        private System.Threading.SendOrPostCallback ProjectPlanEditPreAlterOperationCompleted;

        private System.Threading.SendOrPostCallback ProjectPlanEditPreAlterParentOperationCompleted;

        private System.Threading.SendOrPostCallback ProjectPlanEditPreOffsetOperationCompleted;

        private System.Threading.SendOrPostCallback ProjectMemberGetListOperationCompleted;

        private System.Threading.SendOrPostCallback ProjectMemberAddOperationCompleted;

        private System.Threading.SendOrPostCallback ProjectMemberRemoveOperationCompleted;

        private System.Threading.SendOrPostCallback ProjectMemberSetTypeOperationCompleted;

        private System.Threading.SendOrPostCallback ProjectSupervisionAddOperationCompleted;

        private System.Threading.SendOrPostCallback ProjectSupervisionRemoveOperationCompleted;

        private System.Threading.SendOrPostCallback ProjectRoleGetListOperationCompleted;

        private System.Threading.SendOrPostCallback ProjectRoleAddOperationCompleted;

        private System.Threading.SendOrPostCallback ProjectRoleRemoveOperationCompleted;

        private System.Threading.SendOrPostCallback ProjectRoleRenameOperationCompleted;

        private System.Threading.SendOrPostCallback ProjectRoleGetMemberListOperationCompleted;

        private System.Threading.SendOrPostCallback ProjectRoleAddMemberOperationCompleted;

        private System.Threading.SendOrPostCallback ProjectRoleRemoveMemberOperationCompleted;

        private System.Threading.SendOrPostCallback ProjectRoleUpdateOperationCompleted;

        private System.Threading.SendOrPostCallback ProjectPhaseDeliveryListOperationCompleted;

        private System.Threading.SendOrPostCallback ProjectRefreshPhaseAnalysisOperationCompleted;

        private System.Threading.SendOrPostCallback ProjectMemberTaskSituationOperationCompleted;

        private System.Threading.SendOrPostCallback ProjectGetTaskEventTotalOperationCompleted;

        private System.Threading.SendOrPostCallback ProjectExportGantOperationCompleted;

        private System.Threading.SendOrPostCallback ProjectGetUserEventListOperationCompleted;

        private System.Threading.SendOrPostCallback ProjectVerGetListOperationCompleted;

        private System.Threading.SendOrPostCallback ProjectVerCreateOperationCompleted;

        private System.Threading.SendOrPostCallback ProjectVerUpdateOperationCompleted;

        private System.Threading.SendOrPostCallback ProjectVerGetInfoOperationCompleted;

        private System.Threading.SendOrPostCallback ProjectVerDeleteOperationCompleted;

        private System.Threading.SendOrPostCallback ProjectVerSetStatusOperationCompleted;

        private System.Threading.SendOrPostCallback ProjectVerSetDueDateOperationCompleted;

        private System.Threading.SendOrPostCallback ProjectViewGetListOperationCompleted;

        private System.Threading.SendOrPostCallback ProjectViewAddOperationCompleted;

        private System.Threading.SendOrPostCallback ProjectViewUpdateOperationCompleted;

        private System.Threading.SendOrPostCallback ProjectViewDeleteOperationCompleted;

        private System.Threading.SendOrPostCallback ProjectViewGetGridStyleOperationCompleted;

        private System.Threading.SendOrPostCallback ProjectViewSetGridStyleOperationCompleted;

        private System.Threading.SendOrPostCallback ProjectTypeGetListOperationCompleted;

        private System.Threading.SendOrPostCallback ProjectTypeAddOperationCompleted;

        private System.Threading.SendOrPostCallback ProjectTypeUpdateOperationCompleted;

        private System.Threading.SendOrPostCallback ProjectTypeDeleteOperationCompleted;

        private System.Threading.SendOrPostCallback ProjectTypeGetInfoOperationCompleted;

        private System.Threading.SendOrPostCallback ProjectAuditGetOperationCompleted;

        private System.Threading.SendOrPostCallback ProjectAuditSetOperationCompleted;

        private System.Threading.SendOrPostCallback TaskTempCatalogGetListOperationCompleted;

        private System.Threading.SendOrPostCallback TaskTempCatalogCreateOperationCompleted;

        private System.Threading.SendOrPostCallback TaskTempCatalogUpdateOperationCompleted;

        private System.Threading.SendOrPostCallback TaskTempCatalogGetInfoOperationCompleted;

        private System.Threading.SendOrPostCallback TaskTempCatalogDeleteOperationCompleted;

        private System.Threading.SendOrPostCallback TaskTempCatalogRenameOperationCompleted;

        private System.Threading.SendOrPostCallback TaskTempCatalogSetOrderOperationCompleted;

        private System.Threading.SendOrPostCallback TaskTempCatalogMoveOperationCompleted;

        private System.Threading.SendOrPostCallback TaskTempCatalogExistOperationCompleted;

        private System.Threading.SendOrPostCallback TaskTempCatalogGetSubCountOperationCompleted;

        private System.Threading.SendOrPostCallback TaskTempCatalogGetAceOperationCompleted;

        private System.Threading.SendOrPostCallback TaskTempCatalogSetAceOperationCompleted;

        private System.Threading.SendOrPostCallback TaskTempCatalogAddAceOperationCompleted;

        private System.Threading.SendOrPostCallback TaskTempCatalogRemoveAceOperationCompleted;

        private System.Threading.SendOrPostCallback TaskTempGetListOperationCompleted;

        private System.Threading.SendOrPostCallback TaskTempCreateOperationCompleted;

        private System.Threading.SendOrPostCallback TaskTempUpdateOperationCompleted;

        private System.Threading.SendOrPostCallback TaskTempGetInfoOperationCompleted;

        private System.Threading.SendOrPostCallback TaskTempDeleteOperationCompleted;

        private System.Threading.SendOrPostCallback TaskTempMoveOperationCompleted;

        private System.Threading.SendOrPostCallback TaskGetOverdueListOperationCompleted;

        private System.Threading.SendOrPostCallback TaskStateCountOperationCompleted;

        private System.Threading.SendOrPostCallback TaskWaterfallMapOperationCompleted;

        private System.Threading.SendOrPostCallback TaskFinishSituationOperationCompleted;

        private System.Threading.SendOrPostCallback TaskGetIterationListOperationCompleted;

        private System.Threading.SendOrPostCallback TaskCreateOperationCompleted;

        private System.Threading.SendOrPostCallback TaskCreateIterationOperationCompleted;

        private System.Threading.SendOrPostCallback TaskCreateExOperationCompleted;

        private System.Threading.SendOrPostCallback TaskUpdateOperationCompleted;

        private System.Threading.SendOrPostCallback TaskDeleteOperationCompleted;

        private System.Threading.SendOrPostCallback TaskCloseOperationCompleted;

        private System.Threading.SendOrPostCallback TaskSetReadedOperationCompleted;

        private System.Threading.SendOrPostCallback TaskSetDoingOperationCompleted;

        private System.Threading.SendOrPostCallback TaskSetDateOperationCompleted;

        private System.Threading.SendOrPostCallback TaskSetUrgentImportanceOperationCompleted;

        private System.Threading.SendOrPostCallback TaskSetRemindOperationCompleted;

        private System.Threading.SendOrPostCallback TaskSetTakonOperationCompleted;

        private System.Threading.SendOrPostCallback TaskSetRelPersonOperationCompleted;

        private System.Threading.SendOrPostCallback TaskSetAuditorSetOperationCompleted;

        private System.Threading.SendOrPostCallback TaskSetOutFileDefOperationCompleted;

        private System.Threading.SendOrPostCallback TaskSetPhaseOperationCompleted;

        private System.Threading.SendOrPostCallback TaskDelayApplyOperationCompleted;

        private System.Threading.SendOrPostCallback TaskDelayRepealOperationCompleted;

        private System.Threading.SendOrPostCallback TaskDelayGobackOperationCompleted;

        private System.Threading.SendOrPostCallback TaskSubmitOperationCompleted;

        private System.Threading.SendOrPostCallback TaskRevokeSubmitOperationCompleted;

        private System.Threading.SendOrPostCallback TaskGetInfoOperationCompleted;

        private System.Threading.SendOrPostCallback TaskAlterReviewerOperationCompleted;

        private System.Threading.SendOrPostCallback TaskForwardOperationCompleted;

        private System.Threading.SendOrPostCallback TaskSetAsWorkPackOperationCompleted;

        private System.Threading.SendOrPostCallback TaskDelayAuditOperationCompleted;

        private System.Threading.SendOrPostCallback TaskDelayGetInfoOperationCompleted;

        private System.Threading.SendOrPostCallback TaskDelayUpdateOperationCompleted;

        private System.Threading.SendOrPostCallback TaskSetStateOperationCompleted;

        private System.Threading.SendOrPostCallback TaskSetAttrOperationCompleted;

        private System.Threading.SendOrPostCallback TaskSetDateFromGantOperationCompleted;

        private System.Threading.SendOrPostCallback TaskDelaySubmitOperationCompleted;

        private System.Threading.SendOrPostCallback TaskAttachGetListOperationCompleted;

        private System.Threading.SendOrPostCallback TaskAttachAddOperationCompleted;

        private System.Threading.SendOrPostCallback TaskAttachRemoveOperationCompleted;

        private System.Threading.SendOrPostCallback TaskLogGetDynamicListOperationCompleted;

        private System.Threading.SendOrPostCallback TaskLogGetDiscListOperationCompleted;

        private System.Threading.SendOrPostCallback TaskLogAddOperationCompleted;

        private System.Threading.SendOrPostCallback PrjEventStatusGetListOperationCompleted;

        private System.Threading.SendOrPostCallback PrjEventStatusAddOperationCompleted;

        private System.Threading.SendOrPostCallback PrjEventStatusUpdateOperationCompleted;

        private System.Threading.SendOrPostCallback PrjEventStatusDeleteOperationCompleted;

        private System.Threading.SendOrPostCallback PrjEventStatusRenameOperationCompleted;

        private System.Threading.SendOrPostCallback PrjEventStatusSetOrderOperationCompleted;

        private System.Threading.SendOrPostCallback PrjEventTypeGetListOperationCompleted;

        private System.Threading.SendOrPostCallback PrjEventTypeAddOperationCompleted;

        private System.Threading.SendOrPostCallback PrjEventTypeUpdateOperationCompleted;

        private System.Threading.SendOrPostCallback PrjEventTypeDeleteOperationCompleted;

        private System.Threading.SendOrPostCallback PrjEventTypeRenameOperationCompleted;

        private System.Threading.SendOrPostCallback PrjEventTypeSetOrderOperationCompleted;

        private System.Threading.SendOrPostCallback PrjEventTypeGetAttrOperationCompleted;

        private System.Threading.SendOrPostCallback PrjEventTypeSetAttrOperationCompleted;

        private System.Threading.SendOrPostCallback PrjEventGetListOperationCompleted;

        private System.Threading.SendOrPostCallback PrjEventCreateOperationCompleted;

        private System.Threading.SendOrPostCallback PrjEventSetExtAttrOperationCompleted;

        private System.Threading.SendOrPostCallback PrjEventGetInfoOperationCompleted;

        private System.Threading.SendOrPostCallback PrjEventDeleteOperationCompleted;

        private System.Threading.SendOrPostCallback PrjEventSetTitleOperationCompleted;

        private System.Threading.SendOrPostCallback PrjEventSetContentOperationCompleted;

        private System.Threading.SendOrPostCallback PrjEventSetTakeonOperationCompleted;

        private System.Threading.SendOrPostCallback PrjEventSetRelPersonOperationCompleted;

        private System.Threading.SendOrPostCallback PrjEventSetUrgentImportanceOperationCompleted;

        private System.Threading.SendOrPostCallback PrjEventSetDueOperationCompleted;

        private System.Threading.SendOrPostCallback PrjEventGetSummaryOperationCompleted;

        private System.Threading.SendOrPostCallback PrjEventLogGetAnalysisListOperationCompleted;

        private System.Threading.SendOrPostCallback PrjEventLogGetDiscListOperationCompleted;

        private System.Threading.SendOrPostCallback PrjEventLogAddOperationCompleted;

        private System.Threading.SendOrPostCallback ShopCalendarGetOrgListOperationCompleted;

        private System.Threading.SendOrPostCallback ShopCalendarGetYearListOperationCompleted;

        private System.Threading.SendOrPostCallback ShopCalendarCreateOperationCompleted;

        private System.Threading.SendOrPostCallback ShopCalendarSetWeekRestOperationCompleted;

        private System.Threading.SendOrPostCallback ShopCalendarSetExceptionOperationCompleted;

        private System.Threading.SendOrPostCallback ShopCalendarGetIDByYearOrgOperationCompleted;

        private System.Threading.SendOrPostCallback ShopCalendarGetInfoOperationCompleted;

        private System.Threading.SendOrPostCallback ShopCalendarGetExceptionOperationCompleted;

        private System.Threading.SendOrPostCallback ShopCalendarGetException2OperationCompleted;

        private System.Threading.SendOrPostCallback ShopCalendarGetRestDayOperationCompleted;

        private System.Threading.SendOrPostCallback ShopCalendarDeleteOperationCompleted;

        private System.Threading.SendOrPostCallback ShopCalendarGetUserRestDayOperationCompleted;

        private System.Threading.SendOrPostCallback ShopCalendarGetDueWorkDateOperationCompleted;

        private System.Threading.SendOrPostCallback ShopCalendarGetWorkPeriodOperationCompleted;

        private System.Threading.SendOrPostCallback WorkReportGetDefListOperationCompleted;

        private System.Threading.SendOrPostCallback WorkReportSaveDefOperationCompleted;

        private System.Threading.SendOrPostCallback WorkReportDeleteDefOperationCompleted;

        private System.Threading.SendOrPostCallback WorkReportGetUserDefOperationCompleted;

        private System.Threading.SendOrPostCallback WorkDailyTaskGetListOperationCompleted;

        private System.Threading.SendOrPostCallback ReportGetListOperationCompleted;

        private System.Threading.SendOrPostCallback ReportGetInfoOperationCompleted;

        private System.Threading.SendOrPostCallback ReportAddOperationCompleted;

        private System.Threading.SendOrPostCallback ReportDeleteOperationCompleted;

        private System.Threading.SendOrPostCallback ReportUpdateOperationCompleted;

        private System.Threading.SendOrPostCallback ProjectRespDepGetListOperationCompleted;

        private System.Threading.SendOrPostCallback ProjectRespDepUpdateOperationCompleted;

        private System.Threading.SendOrPostCallback ProjectRespDepGetOperationCompleted;

        private System.Threading.SendOrPostCallback RespDepGetListOperationCompleted;

        private System.Threading.SendOrPostCallback RespDepAddOperationCompleted;

        private System.Threading.SendOrPostCallback RespDepDeleteOperationCompleted;

        private System.Threading.SendOrPostCallback RespDepUpdateOperationCompleted;

        private System.Threading.SendOrPostCallback RespDepGetOperationCompleted;

        private System.Threading.SendOrPostCallback ConfigGetGridStyleOperationCompleted;

        private System.Threading.SendOrPostCallback ConfigSetGridStyleOperationCompleted;

        private System.Threading.SendOrPostCallback ArbitOrgGetListOperationCompleted;

        private System.Threading.SendOrPostCallback ArbitOrgCreateOperationCompleted;

        private System.Threading.SendOrPostCallback ArbitOrgUpdateOperationCompleted;

        private System.Threading.SendOrPostCallback ArbitOrgDeleteOperationCompleted;

        private System.Threading.SendOrPostCallback ArbitOrgGetInfoOperationCompleted;

        private System.Threading.SendOrPostCallback ArbitOrgGetMemberListOperationCompleted;

        private System.Threading.SendOrPostCallback ArbitOrgAddMemberOperationCompleted;

        private System.Threading.SendOrPostCallback ArbitOrgRemoveMemberOperationCompleted;

        private System.Threading.SendOrPostCallback ArbitOrgIsArbitratorOperationCompleted;

        private System.Threading.SendOrPostCallback ArbitOrgGetAceOperationCompleted;

        private System.Threading.SendOrPostCallback ArbitOrgSetAceOperationCompleted;

        private System.Threading.SendOrPostCallback ArbitOrgAddAceOperationCompleted;

        private System.Threading.SendOrPostCallback ArbitOrgRemoveAceOperationCompleted;

        private System.Threading.SendOrPostCallback ArbitItemGetSubmitListOperationCompleted;

        private System.Threading.SendOrPostCallback ArbitItemGetRelListOperationCompleted;

        private System.Threading.SendOrPostCallback ArbitItemGetListOperationCompleted;

        private System.Threading.SendOrPostCallback ArbitItemCreateOperationCompleted;

        private System.Threading.SendOrPostCallback ArbitItemGetInfoOperationCompleted;

        private System.Threading.SendOrPostCallback ArbitItemDeleteOperationCompleted;

        private System.Threading.SendOrPostCallback ArbitItemProcessOperationCompleted;

        private System.Threading.SendOrPostCallback ArbitItemAddLogOperationCompleted;

        private System.Threading.SendOrPostCallback ArbitItemGetLogListOperationCompleted;

        private System.Threading.SendOrPostCallback ProjectResGetGroupListOperationCompleted;

        private System.Threading.SendOrPostCallback ProjectResRenameGroupOperationCompleted;

        private System.Threading.SendOrPostCallback ProjectResDeleteGroupOperationCompleted;

        private System.Threading.SendOrPostCallback ProjectResGetListOperationCompleted;

        private System.Threading.SendOrPostCallback ProjectResAddOperationCompleted;

        private System.Threading.SendOrPostCallback ProjectResRemoveOperationCompleted;

        private System.Threading.SendOrPostCallback ProjectResUpdateOperationCompleted;

        private System.Threading.SendOrPostCallback ProjectResViewAddOperationCompleted;

        private System.Threading.SendOrPostCallback ProjectResViewDeleteOperationCompleted;

        private System.Threading.SendOrPostCallback ProjectResViewUpdateOperationCompleted;

        private System.Threading.SendOrPostCallback ProjectResViewGetPermissionOperationCompleted;

        private System.Threading.SendOrPostCallback ProjectResViewGetListOperationCompleted;

        private System.Threading.SendOrPostCallback ProjectResViewGetInfoOperationCompleted;

        private System.Threading.SendOrPostCallback ProjectResViewInsertResOperationCompleted;

        private System.Threading.SendOrPostCallback ProjectResViewRemoveResOperationCompleted;

        private System.Threading.SendOrPostCallback ProjectResViewChgTaskOperationCompleted;

        private System.Threading.SendOrPostCallback ProjectResViewGetChgTaskListOperationCompleted;

        private System.Threading.SendOrPostCallback ProjectResViewChgTaskCancelOperationCompleted;

        private System.Threading.SendOrPostCallback MeetingTypeGetListOperationCompleted;

        private System.Threading.SendOrPostCallback MeetingTypeGetInfoOperationCompleted;

        private System.Threading.SendOrPostCallback MeetingTypeAddOperationCompleted;

        private System.Threading.SendOrPostCallback MeetingTypeDeleteOperationCompleted;

        private System.Threading.SendOrPostCallback MeetingTypeUpdateOperationCompleted;

        private System.Threading.SendOrPostCallback MeetingGetListOperationCompleted;

        private System.Threading.SendOrPostCallback MeetingGetInfoOperationCompleted;

        private System.Threading.SendOrPostCallback MeetingAddOperationCompleted;

        private System.Threading.SendOrPostCallback MeetingDeleteOperationCompleted;

        private System.Threading.SendOrPostCallback MeetingUpdateOperationCompleted;

        private System.Threading.SendOrPostCallback MeetingAttachAddOperationCompleted;

        private System.Threading.SendOrPostCallback MeetingAttachRemoveOperationCompleted;

        private System.Threading.SendOrPostCallback MeetingMemberAddOperationCompleted;

        private System.Threading.SendOrPostCallback MeetingMemberRemoveOperationCompleted;

        private bool useDefaultCredentialsSetExplicitly;

        /// <remarks/>
        
        public event HelloCompletedEventHandler HelloCompleted;
        
        /// <remarks/>
        
        public event WFCallbackCompletedEventHandler WFCallbackCompleted;
        
        /// <remarks/>
        
        public event CommGetTabGroupInfoCompletedEventHandler CommGetTabGroupInfoCompleted;

        /// <remarks/>
        
        public event UserGetHomeWorkNumCompletedEventHandler UserGetHomeWorkNumCompleted;

        /// <remarks/>
        
        public event UserGetRelationWorkNumCompletedEventHandler UserGetRelationWorkNumCompleted;

        /// <remarks/>
        
        public event ProjectTempGetGroupListCompletedEventHandler ProjectTempGetGroupListCompleted;

        /// <remarks/>
        
        public event ProjectTempGetListCompletedEventHandler ProjectTempGetListCompleted;

        /// <remarks/>
        
        public event ProjectTempGetUsableListCompletedEventHandler ProjectTempGetUsableListCompleted;

        /// <remarks/>
        
        public event ProjectTempGetInfoCompletedEventHandler ProjectTempGetInfoCompleted;

        /// <remarks/>
        
        public event ProjectTempSetStateCompletedEventHandler ProjectTempSetStateCompleted;

        /// <remarks/>
        
        public event ProjectTempSetAceCompletedEventHandler ProjectTempSetAceCompleted;

        /// <remarks/>
        
        public event ProjectTempGetAceCompletedEventHandler ProjectTempGetAceCompleted;

        /// <remarks/>
        
        public event ProjectTagMgrGetGroupListCompletedEventHandler ProjectTagMgrGetGroupListCompleted;

        /// <remarks/>
        
        public event ProjectTagMgrRenameGroupCompletedEventHandler ProjectTagMgrRenameGroupCompleted;

        /// <remarks/>
        
        public event ProjectTagMgrDeleteGroupCompletedEventHandler ProjectTagMgrDeleteGroupCompleted;

        /// <remarks/>
        
        public event ProjectTagMgrGetListCompletedEventHandler ProjectTagMgrGetListCompleted;

        /// <remarks/>
        
        public event ProjectTagMgrAddCompletedEventHandler ProjectTagMgrAddCompleted;

        /// <remarks/>
        
        public event ProjectTagMgrRemoveCompletedEventHandler ProjectTagMgrRemoveCompleted;

        /// <remarks/>
        
        public event ProjectTagMgrSetGroupCompletedEventHandler ProjectTagMgrSetGroupCompleted;

        /// <remarks/>
        
        public event ProjectECOGetListCompletedEventHandler ProjectECOGetListCompleted;

        /// <remarks/>
        
        public event ProjectECOSaveCompletedEventHandler ProjectECOSaveCompleted;

        /// <remarks/>
        
        public event ProjectSetStateCompletedEventHandler ProjectSetStateCompleted;

        /// <remarks/>
        
        public event ProjectExtDataUpdateCompletedEventHandler ProjectExtDataUpdateCompleted;

        /// <remarks/>
        
        public event ProjectGetListCompletedEventHandler ProjectGetListCompleted;

        /// <remarks/>
        
        public event ProjectGetAnalysisListCompletedEventHandler ProjectGetAnalysisListCompleted;

        /// <remarks/>
        
        public event ProjectCreateFromTemplateCompletedEventHandler ProjectCreateFromTemplateCompleted;

        /// <remarks/>
        
        public event ProjectCreateCompletedEventHandler ProjectCreateCompleted;

        /// <remarks/>
        
        public event ProjectGetInfoCompletedEventHandler ProjectGetInfoCompleted;

        /// <remarks/>
        
        public event ProjectPlanAuditCompletedEventHandler ProjectPlanAuditCompleted;

        /// <remarks/>
        
        public event ProjectGetAuditorListCompletedEventHandler ProjectGetAuditorListCompleted;

        /// <remarks/>
        
        public event ProjectAlterManagerCompletedEventHandler ProjectAlterManagerCompleted;

        /// <remarks/>
        
        public event ProjectInfoUpdateCompletedEventHandler ProjectInfoUpdateCompleted;

        /// <remarks/>
        
        public event ProjectGetMyPrjListCompletedEventHandler ProjectGetMyPrjListCompleted;

        /// <remarks/>
        
        public event ProjectPlanEditBeginCompletedEventHandler ProjectPlanEditBeginCompleted;

        /// <remarks/>
        
        public event ProjectPlanEditEndCompletedEventHandler ProjectPlanEditEndCompleted;

        /// <remarks/>
        
        public event ProjectPlanEditPreAlterCompletedEventHandler ProjectPlanEditPreAlterCompleted;

        /// <remarks/>
        
        public event ProjectPlanEditPreAlterParentCompletedEventHandler ProjectPlanEditPreAlterParentCompleted;

        /// <remarks/>
        
        public event ProjectPlanEditPreOffsetCompletedEventHandler ProjectPlanEditPreOffsetCompleted;

        /// <remarks/>
        
        public event ProjectMemberGetListCompletedEventHandler ProjectMemberGetListCompleted;

        /// <remarks/>
        
        public event ProjectMemberAddCompletedEventHandler ProjectMemberAddCompleted;

        /// <remarks/>
        
        public event ProjectMemberRemoveCompletedEventHandler ProjectMemberRemoveCompleted;

        /// <remarks/>
        
        public event ProjectMemberSetTypeCompletedEventHandler ProjectMemberSetTypeCompleted;

        /// <remarks/>
        
        public event ProjectSupervisionAddCompletedEventHandler ProjectSupervisionAddCompleted;

        /// <remarks/>
        
        public event ProjectSupervisionRemoveCompletedEventHandler ProjectSupervisionRemoveCompleted;

        /// <remarks/>
        
        public event ProjectRoleGetListCompletedEventHandler ProjectRoleGetListCompleted;

        /// <remarks/>
        
        public event ProjectRoleAddCompletedEventHandler ProjectRoleAddCompleted;

        /// <remarks/>
        
        public event ProjectRoleRemoveCompletedEventHandler ProjectRoleRemoveCompleted;

        /// <remarks/>
        
        public event ProjectRoleRenameCompletedEventHandler ProjectRoleRenameCompleted;

        /// <remarks/>
        
        public event ProjectRoleGetMemberListCompletedEventHandler ProjectRoleGetMemberListCompleted;

        /// <remarks/>
        
        public event ProjectRoleAddMemberCompletedEventHandler ProjectRoleAddMemberCompleted;

        /// <remarks/>
        
        public event ProjectRoleRemoveMemberCompletedEventHandler ProjectRoleRemoveMemberCompleted;

        /// <remarks/>
        
        public event ProjectRoleUpdateCompletedEventHandler ProjectRoleUpdateCompleted;

        /// <remarks/>
        
        public event ProjectPhaseDeliveryListCompletedEventHandler ProjectPhaseDeliveryListCompleted;

        /// <remarks/>
        
        public event ProjectRefreshPhaseAnalysisCompletedEventHandler ProjectRefreshPhaseAnalysisCompleted;

        /// <remarks/>
        
        public event ProjectMemberTaskSituationCompletedEventHandler ProjectMemberTaskSituationCompleted;

        /// <remarks/>
        
        public event ProjectGetTaskEventTotalCompletedEventHandler ProjectGetTaskEventTotalCompleted;

        /// <remarks/>
        
        public event ProjectExportGantCompletedEventHandler ProjectExportGantCompleted;

        /// <remarks/>
        
        public event ProjectGetUserEventListCompletedEventHandler ProjectGetUserEventListCompleted;

        /// <remarks/>
        
        public event ProjectVerGetListCompletedEventHandler ProjectVerGetListCompleted;

        /// <remarks/>
        
        public event ProjectVerCreateCompletedEventHandler ProjectVerCreateCompleted;

        /// <remarks/>
        
        public event ProjectVerUpdateCompletedEventHandler ProjectVerUpdateCompleted;

        /// <remarks/>
        
        public event ProjectVerGetInfoCompletedEventHandler ProjectVerGetInfoCompleted;

        /// <remarks/>
        
        public event ProjectVerDeleteCompletedEventHandler ProjectVerDeleteCompleted;

        /// <remarks/>
        
        public event ProjectVerSetStatusCompletedEventHandler ProjectVerSetStatusCompleted;

        /// <remarks/>
        
        public event ProjectVerSetDueDateCompletedEventHandler ProjectVerSetDueDateCompleted;

        /// <remarks/>
        
        public event ProjectViewGetListCompletedEventHandler ProjectViewGetListCompleted;

        /// <remarks/>
        
        public event ProjectViewAddCompletedEventHandler ProjectViewAddCompleted;

        /// <remarks/>
        
        public event ProjectViewUpdateCompletedEventHandler ProjectViewUpdateCompleted;

        /// <remarks/>
        
        public event ProjectViewDeleteCompletedEventHandler ProjectViewDeleteCompleted;

        /// <remarks/>
        
        public event ProjectViewGetGridStyleCompletedEventHandler ProjectViewGetGridStyleCompleted;

        /// <remarks/>
        
        public event ProjectViewSetGridStyleCompletedEventHandler ProjectViewSetGridStyleCompleted;

        /// <remarks/>
        
        public event ProjectTypeGetListCompletedEventHandler ProjectTypeGetListCompleted;

        /// <remarks/>
        
        public event ProjectTypeAddCompletedEventHandler ProjectTypeAddCompleted;

        /// <remarks/>
        
        public event ProjectTypeUpdateCompletedEventHandler ProjectTypeUpdateCompleted;

        /// <remarks/>
        
        public event ProjectTypeDeleteCompletedEventHandler ProjectTypeDeleteCompleted;

        /// <remarks/>
        
        public event ProjectTypeGetInfoCompletedEventHandler ProjectTypeGetInfoCompleted;

        /// <remarks/>
        
        public event ProjectAuditGetCompletedEventHandler ProjectAuditGetCompleted;

        /// <remarks/>
        
        public event ProjectAuditSetCompletedEventHandler ProjectAuditSetCompleted;

        /// <remarks/>
        
        public event TaskTempCatalogGetListCompletedEventHandler TaskTempCatalogGetListCompleted;

        /// <remarks/>
        
        public event TaskTempCatalogCreateCompletedEventHandler TaskTempCatalogCreateCompleted;

        /// <remarks/>
        
        public event TaskTempCatalogUpdateCompletedEventHandler TaskTempCatalogUpdateCompleted;

        /// <remarks/>
        
        public event TaskTempCatalogGetInfoCompletedEventHandler TaskTempCatalogGetInfoCompleted;

        /// <remarks/>
        
        public event TaskTempCatalogDeleteCompletedEventHandler TaskTempCatalogDeleteCompleted;

        /// <remarks/>
        
        public event TaskTempCatalogRenameCompletedEventHandler TaskTempCatalogRenameCompleted;

        /// <remarks/>
        
        public event TaskTempCatalogSetOrderCompletedEventHandler TaskTempCatalogSetOrderCompleted;

        /// <remarks/>
        
        public event TaskTempCatalogMoveCompletedEventHandler TaskTempCatalogMoveCompleted;

        /// <remarks/>
        
        public event TaskTempCatalogExistCompletedEventHandler TaskTempCatalogExistCompleted;

        /// <remarks/>
        
        public event TaskTempCatalogGetSubCountCompletedEventHandler TaskTempCatalogGetSubCountCompleted;

        /// <remarks/>
        
        public event TaskTempCatalogGetAceCompletedEventHandler TaskTempCatalogGetAceCompleted;

        /// <remarks/>
        
        public event TaskTempCatalogSetAceCompletedEventHandler TaskTempCatalogSetAceCompleted;

        /// <remarks/>
        
        public event TaskTempCatalogAddAceCompletedEventHandler TaskTempCatalogAddAceCompleted;

        /// <remarks/>
        
        public event TaskTempCatalogRemoveAceCompletedEventHandler TaskTempCatalogRemoveAceCompleted;

        /// <remarks/>
        
        public event TaskTempGetListCompletedEventHandler TaskTempGetListCompleted;

        /// <remarks/>
        
        public event TaskTempCreateCompletedEventHandler TaskTempCreateCompleted;

        /// <remarks/>
        
        public event TaskTempUpdateCompletedEventHandler TaskTempUpdateCompleted;

        /// <remarks/>
        
        public event TaskTempGetInfoCompletedEventHandler TaskTempGetInfoCompleted;

        /// <remarks/>
        
        public event TaskTempDeleteCompletedEventHandler TaskTempDeleteCompleted;

        /// <remarks/>
        
        public event TaskTempMoveCompletedEventHandler TaskTempMoveCompleted;

        /// <remarks/>
        
        public event TaskGetOverdueListCompletedEventHandler TaskGetOverdueListCompleted;

        /// <remarks/>
        
        public event TaskStateCountCompletedEventHandler TaskStateCountCompleted;

        /// <remarks/>
        
        public event TaskWaterfallMapCompletedEventHandler TaskWaterfallMapCompleted;

        /// <remarks/>
        
        public event TaskFinishSituationCompletedEventHandler TaskFinishSituationCompleted;

        /// <remarks/>
        
        public event TaskGetIterationListCompletedEventHandler TaskGetIterationListCompleted;

        /// <remarks/>
        
        public event TaskCreateCompletedEventHandler TaskCreateCompleted;

        /// <remarks/>
        
        public event TaskCreateIterationCompletedEventHandler TaskCreateIterationCompleted;

        /// <remarks/>
        
        public event TaskCreateExCompletedEventHandler TaskCreateExCompleted;

        /// <remarks/>
        
        public event TaskUpdateCompletedEventHandler TaskUpdateCompleted;

        /// <remarks/>
        
        public event TaskDeleteCompletedEventHandler TaskDeleteCompleted;

        /// <remarks/>
        
        public event TaskCloseCompletedEventHandler TaskCloseCompleted;

        /// <remarks/>
        
        public event TaskSetReadedCompletedEventHandler TaskSetReadedCompleted;

        /// <remarks/>
        
        public event TaskSetDoingCompletedEventHandler TaskSetDoingCompleted;

        /// <remarks/>
        
        public event TaskSetDateCompletedEventHandler TaskSetDateCompleted;

        /// <remarks/>
        
        public event TaskSetUrgentImportanceCompletedEventHandler TaskSetUrgentImportanceCompleted;

        /// <remarks/>
        
        public event TaskSetRemindCompletedEventHandler TaskSetRemindCompleted;

        /// <remarks/>
        
        public event TaskSetTakonCompletedEventHandler TaskSetTakonCompleted;

        /// <remarks/>
        
        public event TaskSetRelPersonCompletedEventHandler TaskSetRelPersonCompleted;

        /// <remarks/>
        
        public event TaskSetAuditorSetCompletedEventHandler TaskSetAuditorSetCompleted;

        /// <remarks/>
        
        public event TaskSetOutFileDefCompletedEventHandler TaskSetOutFileDefCompleted;

        /// <remarks/>
        
        public event TaskSetPhaseCompletedEventHandler TaskSetPhaseCompleted;

        /// <remarks/>
        
        public event TaskDelayApplyCompletedEventHandler TaskDelayApplyCompleted;

        /// <remarks/>
        
        public event TaskDelayRepealCompletedEventHandler TaskDelayRepealCompleted;

        /// <remarks/>
        
        public event TaskDelayGobackCompletedEventHandler TaskDelayGobackCompleted;

        /// <remarks/>
        
        public event TaskSubmitCompletedEventHandler TaskSubmitCompleted;

        /// <remarks/>
        
        public event TaskRevokeSubmitCompletedEventHandler TaskRevokeSubmitCompleted;

        /// <remarks/>
        
        public event TaskGetInfoCompletedEventHandler TaskGetInfoCompleted;

        /// <remarks/>
        
        public event TaskAlterReviewerCompletedEventHandler TaskAlterReviewerCompleted;

        /// <remarks/>
        
        public event TaskForwardCompletedEventHandler TaskForwardCompleted;

        /// <remarks/>
        
        public event TaskSetAsWorkPackCompletedEventHandler TaskSetAsWorkPackCompleted;

        /// <remarks/>
        
        public event TaskDelayAuditCompletedEventHandler TaskDelayAuditCompleted;

        /// <remarks/>
        
        public event TaskDelayGetInfoCompletedEventHandler TaskDelayGetInfoCompleted;

        /// <remarks/>
        
        public event TaskDelayUpdateCompletedEventHandler TaskDelayUpdateCompleted;

        /// <remarks/>
        
        public event TaskSetStateCompletedEventHandler TaskSetStateCompleted;

        /// <remarks/>
        
        public event TaskSetAttrCompletedEventHandler TaskSetAttrCompleted;

        /// <remarks/>
        
        public event TaskSetDateFromGantCompletedEventHandler TaskSetDateFromGantCompleted;

        /// <remarks/>
        
        public event TaskDelaySubmitCompletedEventHandler TaskDelaySubmitCompleted;

        /// <remarks/>
        
        public event TaskAttachGetListCompletedEventHandler TaskAttachGetListCompleted;

        /// <remarks/>
        
        public event TaskAttachAddCompletedEventHandler TaskAttachAddCompleted;

        /// <remarks/>
        
        public event TaskAttachRemoveCompletedEventHandler TaskAttachRemoveCompleted;

        /// <remarks/>
        
        public event TaskLogGetDynamicListCompletedEventHandler TaskLogGetDynamicListCompleted;

        /// <remarks/>
        
        public event TaskLogGetDiscListCompletedEventHandler TaskLogGetDiscListCompleted;

        /// <remarks/>
        
        public event TaskLogAddCompletedEventHandler TaskLogAddCompleted;

        /// <remarks/>
        
        public event PrjEventStatusGetListCompletedEventHandler PrjEventStatusGetListCompleted;

        /// <remarks/>
        
        public event PrjEventStatusAddCompletedEventHandler PrjEventStatusAddCompleted;

        /// <remarks/>
        
        public event PrjEventStatusUpdateCompletedEventHandler PrjEventStatusUpdateCompleted;

        /// <remarks/>
        
        public event PrjEventStatusDeleteCompletedEventHandler PrjEventStatusDeleteCompleted;

        /// <remarks/>
        
        public event PrjEventStatusRenameCompletedEventHandler PrjEventStatusRenameCompleted;

        /// <remarks/>
        
        public event PrjEventStatusSetOrderCompletedEventHandler PrjEventStatusSetOrderCompleted;

        /// <remarks/>
        
        public event PrjEventTypeGetListCompletedEventHandler PrjEventTypeGetListCompleted;

        /// <remarks/>
        
        public event PrjEventTypeAddCompletedEventHandler PrjEventTypeAddCompleted;

        /// <remarks/>
        
        public event PrjEventTypeUpdateCompletedEventHandler PrjEventTypeUpdateCompleted;

        /// <remarks/>
        
        public event PrjEventTypeDeleteCompletedEventHandler PrjEventTypeDeleteCompleted;

        /// <remarks/>
        
        public event PrjEventTypeRenameCompletedEventHandler PrjEventTypeRenameCompleted;

        /// <remarks/>
        
        public event PrjEventTypeSetOrderCompletedEventHandler PrjEventTypeSetOrderCompleted;

        /// <remarks/>
        
        public event PrjEventTypeGetAttrCompletedEventHandler PrjEventTypeGetAttrCompleted;

        /// <remarks/>
        
        public event PrjEventTypeSetAttrCompletedEventHandler PrjEventTypeSetAttrCompleted;

        /// <remarks/>
        
        public event PrjEventGetListCompletedEventHandler PrjEventGetListCompleted;

        /// <remarks/>
        
        public event PrjEventCreateCompletedEventHandler PrjEventCreateCompleted;

        /// <remarks/>
        
        public event PrjEventSetExtAttrCompletedEventHandler PrjEventSetExtAttrCompleted;

        /// <remarks/>
        
        public event PrjEventGetInfoCompletedEventHandler PrjEventGetInfoCompleted;

        /// <remarks/>
        
        public event PrjEventDeleteCompletedEventHandler PrjEventDeleteCompleted;

        /// <remarks/>
        
        public event PrjEventSetTitleCompletedEventHandler PrjEventSetTitleCompleted;

        /// <remarks/>
        
        public event PrjEventSetContentCompletedEventHandler PrjEventSetContentCompleted;

        /// <remarks/>
        
        public event PrjEventSetTakeonCompletedEventHandler PrjEventSetTakeonCompleted;

        /// <remarks/>
        
        public event PrjEventSetRelPersonCompletedEventHandler PrjEventSetRelPersonCompleted;

        /// <remarks/>
        
        public event PrjEventSetUrgentImportanceCompletedEventHandler PrjEventSetUrgentImportanceCompleted;

        /// <remarks/>
        
        public event PrjEventSetDueCompletedEventHandler PrjEventSetDueCompleted;

        /// <remarks/>
        
        public event PrjEventGetSummaryCompletedEventHandler PrjEventGetSummaryCompleted;

        /// <remarks/>
        
        public event PrjEventLogGetAnalysisListCompletedEventHandler PrjEventLogGetAnalysisListCompleted;

        /// <remarks/>
        
        public event PrjEventLogGetDiscListCompletedEventHandler PrjEventLogGetDiscListCompleted;

        /// <remarks/>
        
        public event PrjEventLogAddCompletedEventHandler PrjEventLogAddCompleted;

        /// <remarks/>
        
        public event ShopCalendarGetOrgListCompletedEventHandler ShopCalendarGetOrgListCompleted;

        /// <remarks/>
        
        public event ShopCalendarGetYearListCompletedEventHandler ShopCalendarGetYearListCompleted;

        /// <remarks/>
        
        public event ShopCalendarCreateCompletedEventHandler ShopCalendarCreateCompleted;

        /// <remarks/>
        
        public event ShopCalendarSetWeekRestCompletedEventHandler ShopCalendarSetWeekRestCompleted;

        /// <remarks/>
        
        public event ShopCalendarSetExceptionCompletedEventHandler ShopCalendarSetExceptionCompleted;

        /// <remarks/>
        
        public event ShopCalendarGetIDByYearOrgCompletedEventHandler ShopCalendarGetIDByYearOrgCompleted;

        /// <remarks/>
        
        public event ShopCalendarGetInfoCompletedEventHandler ShopCalendarGetInfoCompleted;

        /// <remarks/>
        
        public event ShopCalendarGetExceptionCompletedEventHandler ShopCalendarGetExceptionCompleted;

        /// <remarks/>
        
        public event ShopCalendarGetException2CompletedEventHandler ShopCalendarGetException2Completed;

        /// <remarks/>
        
        public event ShopCalendarGetRestDayCompletedEventHandler ShopCalendarGetRestDayCompleted;

        /// <remarks/>
        
        public event ShopCalendarDeleteCompletedEventHandler ShopCalendarDeleteCompleted;

        /// <remarks/>
        
        public event ShopCalendarGetUserRestDayCompletedEventHandler ShopCalendarGetUserRestDayCompleted;

        /// <remarks/>
        
        public event ShopCalendarGetDueWorkDateCompletedEventHandler ShopCalendarGetDueWorkDateCompleted;

        /// <remarks/>
        
        public event ShopCalendarGetWorkPeriodCompletedEventHandler ShopCalendarGetWorkPeriodCompleted;

        /// <remarks/>
        
        public event WorkReportGetDefListCompletedEventHandler WorkReportGetDefListCompleted;

        /// <remarks/>
        
        public event WorkReportSaveDefCompletedEventHandler WorkReportSaveDefCompleted;

        /// <remarks/>
        
        public event WorkReportDeleteDefCompletedEventHandler WorkReportDeleteDefCompleted;

        /// <remarks/>
        
        public event WorkReportGetUserDefCompletedEventHandler WorkReportGetUserDefCompleted;

        /// <remarks/>
        
        public event WorkDailyTaskGetListCompletedEventHandler WorkDailyTaskGetListCompleted;

        /// <remarks/>
        
        public event ReportGetListCompletedEventHandler ReportGetListCompleted;

        /// <remarks/>
        
        public event ReportGetInfoCompletedEventHandler ReportGetInfoCompleted;

        /// <remarks/>
        
        public event ReportAddCompletedEventHandler ReportAddCompleted;

        /// <remarks/>
        
        public event ReportDeleteCompletedEventHandler ReportDeleteCompleted;

        /// <remarks/>
        
        public event ReportUpdateCompletedEventHandler ReportUpdateCompleted;

        /// <remarks/>
        
        public event ProjectRespDepGetListCompletedEventHandler ProjectRespDepGetListCompleted;

        /// <remarks/>
        
        public event ProjectRespDepUpdateCompletedEventHandler ProjectRespDepUpdateCompleted;

        /// <remarks/>
        
        public event ProjectRespDepGetCompletedEventHandler ProjectRespDepGetCompleted;

        /// <remarks/>
        
        public event RespDepGetListCompletedEventHandler RespDepGetListCompleted;

        /// <remarks/>
        
        public event RespDepAddCompletedEventHandler RespDepAddCompleted;

        /// <remarks/>
        
        public event RespDepDeleteCompletedEventHandler RespDepDeleteCompleted;

        /// <remarks/>
        
        public event RespDepUpdateCompletedEventHandler RespDepUpdateCompleted;

        /// <remarks/>
        
        public event RespDepGetCompletedEventHandler RespDepGetCompleted;

        /// <remarks/>
        
        public event ConfigGetGridStyleCompletedEventHandler ConfigGetGridStyleCompleted;

        /// <remarks/>
        
        public event ConfigSetGridStyleCompletedEventHandler ConfigSetGridStyleCompleted;

        /// <remarks/>
        
        public event ArbitOrgGetListCompletedEventHandler ArbitOrgGetListCompleted;

        /// <remarks/>
        
        public event ArbitOrgCreateCompletedEventHandler ArbitOrgCreateCompleted;

        /// <remarks/>
        
        public event ArbitOrgUpdateCompletedEventHandler ArbitOrgUpdateCompleted;

        /// <remarks/>
        
        public event ArbitOrgDeleteCompletedEventHandler ArbitOrgDeleteCompleted;

        /// <remarks/>
        
        public event ArbitOrgGetInfoCompletedEventHandler ArbitOrgGetInfoCompleted;

        /// <remarks/>
        
        public event ArbitOrgGetMemberListCompletedEventHandler ArbitOrgGetMemberListCompleted;

        /// <remarks/>
        
        public event ArbitOrgAddMemberCompletedEventHandler ArbitOrgAddMemberCompleted;

        /// <remarks/>
        
        public event ArbitOrgRemoveMemberCompletedEventHandler ArbitOrgRemoveMemberCompleted;

        /// <remarks/>
        
        public event ArbitOrgIsArbitratorCompletedEventHandler ArbitOrgIsArbitratorCompleted;

        /// <remarks/>
        
        public event ArbitOrgGetAceCompletedEventHandler ArbitOrgGetAceCompleted;

        /// <remarks/>
        
        public event ArbitOrgSetAceCompletedEventHandler ArbitOrgSetAceCompleted;

        /// <remarks/>
        
        public event ArbitOrgAddAceCompletedEventHandler ArbitOrgAddAceCompleted;

        /// <remarks/>
        
        public event ArbitOrgRemoveAceCompletedEventHandler ArbitOrgRemoveAceCompleted;

        /// <remarks/>
        
        public event ArbitItemGetSubmitListCompletedEventHandler ArbitItemGetSubmitListCompleted;

        /// <remarks/>
        
        public event ArbitItemGetRelListCompletedEventHandler ArbitItemGetRelListCompleted;

        /// <remarks/>
        
        public event ArbitItemGetListCompletedEventHandler ArbitItemGetListCompleted;

        /// <remarks/>
        
        public event ArbitItemCreateCompletedEventHandler ArbitItemCreateCompleted;

        /// <remarks/>
        
        public event ArbitItemGetInfoCompletedEventHandler ArbitItemGetInfoCompleted;

        /// <remarks/>
        
        public event ArbitItemDeleteCompletedEventHandler ArbitItemDeleteCompleted;

        /// <remarks/>
        
        public event ArbitItemProcessCompletedEventHandler ArbitItemProcessCompleted;

        /// <remarks/>
        
        public event ArbitItemAddLogCompletedEventHandler ArbitItemAddLogCompleted;

        /// <remarks/>
        
        public event ArbitItemGetLogListCompletedEventHandler ArbitItemGetLogListCompleted;

        /// <remarks/>
        
        public event ProjectResGetGroupListCompletedEventHandler ProjectResGetGroupListCompleted;

        /// <remarks/>
        
        public event ProjectResRenameGroupCompletedEventHandler ProjectResRenameGroupCompleted;

        /// <remarks/>
        
        public event ProjectResDeleteGroupCompletedEventHandler ProjectResDeleteGroupCompleted;

        /// <remarks/>
        
        public event ProjectResGetListCompletedEventHandler ProjectResGetListCompleted;

        /// <remarks/>
        
        public event ProjectResAddCompletedEventHandler ProjectResAddCompleted;

        /// <remarks/>
        
        public event ProjectResRemoveCompletedEventHandler ProjectResRemoveCompleted;

        /// <remarks/>
        
        public event ProjectResUpdateCompletedEventHandler ProjectResUpdateCompleted;

        /// <remarks/>
        
        public event ProjectResViewAddCompletedEventHandler ProjectResViewAddCompleted;

        /// <remarks/>
        
        public event ProjectResViewDeleteCompletedEventHandler ProjectResViewDeleteCompleted;

        /// <remarks/>
        
        public event ProjectResViewUpdateCompletedEventHandler ProjectResViewUpdateCompleted;

        /// <remarks/>
        
        public event ProjectResViewGetPermissionCompletedEventHandler ProjectResViewGetPermissionCompleted;

        /// <remarks/>
        
        public event ProjectResViewGetListCompletedEventHandler ProjectResViewGetListCompleted;

        /// <remarks/>
        
        public event ProjectResViewGetInfoCompletedEventHandler ProjectResViewGetInfoCompleted;

        /// <remarks/>
        
        public event ProjectResViewInsertResCompletedEventHandler ProjectResViewInsertResCompleted;

        /// <remarks/>
        
        public event ProjectResViewRemoveResCompletedEventHandler ProjectResViewRemoveResCompleted;

        /// <remarks/>
        
        public event ProjectResViewChgTaskCompletedEventHandler ProjectResViewChgTaskCompleted;

        /// <remarks/>
        
        public event ProjectResViewGetChgTaskListCompletedEventHandler ProjectResViewGetChgTaskListCompleted;

        /// <remarks/>
        
        public event ProjectResViewChgTaskCancelCompletedEventHandler ProjectResViewChgTaskCancelCompleted;

        /// <remarks/>
        
        public event MeetingTypeGetListCompletedEventHandler MeetingTypeGetListCompleted;

        /// <remarks/>
        
        public event MeetingTypeGetInfoCompletedEventHandler MeetingTypeGetInfoCompleted;

        /// <remarks/>
        
        public event MeetingTypeAddCompletedEventHandler MeetingTypeAddCompleted;

        /// <remarks/>
        
        public event MeetingTypeDeleteCompletedEventHandler MeetingTypeDeleteCompleted;

        /// <remarks/>
        
        public event MeetingTypeUpdateCompletedEventHandler MeetingTypeUpdateCompleted;

        /// <remarks/>
        
        public event MeetingGetListCompletedEventHandler MeetingGetListCompleted;

        /// <remarks/>
        
        public event MeetingGetInfoCompletedEventHandler MeetingGetInfoCompleted;

        /// <remarks/>
        
        public event MeetingAddCompletedEventHandler MeetingAddCompleted;

        /// <remarks/>
        
        public event MeetingDeleteCompletedEventHandler MeetingDeleteCompleted;

        /// <remarks/>
        
        public event MeetingUpdateCompletedEventHandler MeetingUpdateCompleted;

        /// <remarks/>
        
        public event MeetingAttachAddCompletedEventHandler MeetingAttachAddCompleted;

        /// <remarks/>
        
        public event MeetingAttachRemoveCompletedEventHandler MeetingAttachRemoveCompleted;

        /// <remarks/>
        
        public event MeetingMemberAddCompletedEventHandler MeetingMemberAddCompleted;

        /// <remarks/>
        
        public event MeetingMemberRemoveCompletedEventHandler MeetingMemberRemoveCompleted;
    }
}

#pragma warning restore 1591
