namespace ValdaNex.OrgWebS {
    public partial class OrgWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {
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
    }
}
