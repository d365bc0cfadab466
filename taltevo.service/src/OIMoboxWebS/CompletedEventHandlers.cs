using System.CodeDom.Compiler;
using System.Web.Services;
using System.Xml.Serialization;

namespace taltevo.service.OIMoboxWebS {
    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void AppCreateAppCompletedEventHandler(object sender, AppCreateAppCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void AppCreateAreaCompletedEventHandler(object sender, AppCreateAreaCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void AppDeleteAppCompletedEventHandler(object sender, AppDeleteAppCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void AppDeleteAreaCompletedEventHandler(object sender, AppDeleteAreaCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void AppGetAppACECompletedEventHandler(object sender, AppGetAppACECompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void AppGetAppInfoCompletedEventHandler(object sender, AppGetAppInfoCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void AppGetAppListCompletedEventHandler(object sender, AppGetAppListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void AppGetAreaAceCompletedEventHandler(object sender, AppGetAreaAceCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void AppGetAreaFuncTreeCompletedEventHandler(object sender, AppGetAreaFuncTreeCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void AppGetAreaListCompletedEventHandler(object sender, AppGetAreaListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void AppGetDefGroupListCompletedEventHandler(object sender, AppGetDefGroupListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void AppGetDefListCompletedEventHandler(object sender, AppGetDefListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void AppMoveAppCompletedEventHandler(object sender, AppMoveAppCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void AppSetAppACECompletedEventHandler(object sender, AppSetAppACECompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void AppSetAppOrderCompletedEventHandler(object sender, AppSetAppOrderCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void AppSetAreaAceCompletedEventHandler(object sender, AppSetAreaAceCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void AppSetAreaOrderCompletedEventHandler(object sender, AppSetAreaOrderCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void AppUpdateAppCompletedEventHandler(object sender, AppUpdateAppCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void AppUpdateAreaCompletedEventHandler(object sender, AppUpdateAreaCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void CodeApplyCompletedEventHandler(object sender, CodeApplyCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void CodeApplyProcessCompletedEventHandler(object sender, CodeApplyProcessCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void CodeDefGetAceCompletedEventHandler(object sender, CodeDefGetAceCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void CodeDefGetInfoCompletedEventHandler(object sender, CodeDefGetInfoCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void CodeDefGetListCompletedEventHandler(object sender, CodeDefGetListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void CodeDefSetAceCompletedEventHandler(object sender, CodeDefSetAceCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void CodeQueryCompletedEventHandler(object sender, CodeQueryCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void DictGetItemInfoCompletedEventHandler(object sender, DictGetItemInfoCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void HelloCompletedEventHandler(object sender, HelloCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void InboxDeleteCompletedEventHandler(object sender, InboxDeleteCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void InboxGetDataInfoCompletedEventHandler(object sender, InboxGetDataInfoCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void InboxGetListCompletedEventHandler(object sender, InboxGetListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void InboxInputCompletedEventHandler(object sender, InboxInputCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void InboxSetStateCompletedEventHandler(object sender, InboxSetStateCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void IssueTypeGetListCompletedEventHandler(object sender, IssueTypeGetListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void MeetInviteResCompletedEventHandler(object sender, MeetInviteResCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void MsgSend2CompletedEventHandler(object sender, MsgSend2CompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void MsgSendAddInCompletedEventHandler(object sender, MsgSendAddInCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void MsgSendCompletedEventHandler(object sender, MsgSendCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void PrintGetInfoCompletedEventHandler(object sender, PrintGetInfoCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void PrintGetListCompletedEventHandler(object sender, PrintGetListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void PrintSetItemMapCompletedEventHandler(object sender, PrintSetItemMapCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void PrintSetItemRecInfoCompletedEventHandler(object sender, PrintSetItemRecInfoCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void PrintSetStateCompletedEventHandler(object sender, PrintSetStateCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void ProjectGetListCompletedEventHandler(object sender, ProjectGetListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void StampAppGetComposeDefCompletedEventHandler(object sender, StampAppGetComposeDefCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void StampAppGetListCompletedEventHandler(object sender, StampAppGetListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void SysGetFuncCompletedEventHandler(object sender, SysGetFuncCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void WFDefCreateCompletedEventHandler(object sender, WFDefCreateCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void WFDefDeleteCompletedEventHandler(object sender, WFDefDeleteCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void WFDefGenGoJsInfoCompletedEventHandler(object sender, WFDefGenGoJsInfoCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void WFDefGetAceCompletedEventHandler(object sender, WFDefGetAceCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void WFDefGetInfoCompletedEventHandler(object sender, WFDefGetInfoCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void WFDefGetListCompletedEventHandler(object sender, WFDefGetListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void WFDefSetAceCompletedEventHandler(object sender, WFDefSetAceCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void WFDefUpdateCompletedEventHandler(object sender, WFDefUpdateCompletedEventArgs e);
}
