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
