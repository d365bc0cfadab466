namespace taltevo.service.OrgWebS {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    public partial class OrgWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event BaseGetParamCompletedEventHandler BaseGetParamCompleted;
        
        /// <remarks/>
        public event BaseDeleteParamCompletedEventHandler BaseDeleteParamCompleted;
        
        /// <remarks/>
        public event BaseGetParamListCompletedEventHandler BaseGetParamListCompleted;
        
        /// <remarks/>
        public event BaseSubscribeUserInfoCompletedEventHandler BaseSubscribeUserInfoCompleted;
        
        /// <remarks/>
        public event BaseUnSubscribeUserInfoCompletedEventHandler BaseUnSubscribeUserInfoCompleted;
        
        /// <remarks/>
        public event BaseSubscribeMemberAlterCompletedEventHandler BaseSubscribeMemberAlterCompleted;
        
        /// <remarks/>
        public event BaseUnSubscribeMemberAlterCompletedEventHandler BaseUnSubscribeMemberAlterCompleted;
        
        /// <remarks/>
        public event BaseUpdateSubscribeServiceInfoCompletedEventHandler BaseUpdateSubscribeServiceInfoCompleted;
        
        /// <remarks/>
        public event OrgGetListCompletedEventHandler OrgGetListCompleted;
        
        /// <remarks/>
        public event OrgCreateCompletedEventHandler OrgCreateCompleted;
        
        /// <remarks/>
        public event OrgUpdateCompletedEventHandler OrgUpdateCompleted;
        
        /// <remarks/>
        public event OrgGetInfoCompletedEventHandler OrgGetInfoCompleted;
        
        /// <remarks/>
        public event OrgGetInfoByCodeCompletedEventHandler OrgGetInfoByCodeCompleted;
        
        /// <remarks/>
        public event OrgDeleteCompletedEventHandler OrgDeleteCompleted;
        
        /// <remarks/>
        public event OrgDisbandCompletedEventHandler OrgDisbandCompleted;
        
        /// <remarks/>
        public event OrgMoveCompletedEventHandler OrgMoveCompleted;
        
        /// <remarks/>
        public event OrgDepartToUnitCompletedEventHandler OrgDepartToUnitCompleted;
        
        /// <remarks/>
        public event OrgSetSubOrderCompletedEventHandler OrgSetSubOrderCompleted;
        
        /// <remarks/>
        public event OrgGetAllSubCompletedEventHandler OrgGetAllSubCompleted;
        
        /// <remarks/>
        public event OrgGetParentCompletedEventHandler OrgGetParentCompleted;
        
        /// <remarks/>
        public event OrgGetFileSFlagCompletedEventHandler OrgGetFileSFlagCompleted;
        
        /// <remarks/>
        public event OrgSetWeChatTimeCompletedEventHandler OrgSetWeChatTimeCompleted;
        
        /// <remarks/>
        public event OrgCheckWeChatIDCompletedEventHandler OrgCheckWeChatIDCompleted;
        
        /// <remarks/>
        public event OrgSetMemberCompletedEventHandler OrgSetMemberCompleted;
        
        /// <remarks/>
        public event OrgGetMemberCompletedEventHandler OrgGetMemberCompleted;
        
        /// <remarks/>
        public event OrgGetAllMemberCompletedEventHandler OrgGetAllMemberCompleted;
        
        /// <remarks/>
        public event OrgGetMemberRoleCompletedEventHandler OrgGetMemberRoleCompleted;
    }
}
