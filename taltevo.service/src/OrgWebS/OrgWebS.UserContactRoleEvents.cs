#pragma warning disable 1591

namespace taltevo.service.OrgWebS {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    public partial class OrgWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event UserAddLeaderCompletedEventHandler UserAddLeaderCompleted;
        
        /// <remarks/>
        public event UserRemoveLeaderCompletedEventHandler UserRemoveLeaderCompleted;
        
        /// <remarks/>
        public event UserReplaceLeaderCompletedEventHandler UserReplaceLeaderCompleted;
        
        /// <remarks/>
        public event UserContactGetGroupListCompletedEventHandler UserContactGetGroupListCompleted;
        
        /// <remarks/>
        public event UserContactCreateGroupCompletedEventHandler UserContactCreateGroupCompleted;
        
        /// <remarks/>
        public event UserContactDeleteGroupCompletedEventHandler UserContactDeleteGroupCompleted;
        
        /// <remarks/>
        public event UserContactRenameGroupCompletedEventHandler UserContactRenameGroupCompleted;
        
        /// <remarks/>
        public event UserContactGetGroupMemberCompletedEventHandler UserContactGetGroupMemberCompleted;
        
        /// <remarks/>
        public event UserContactAddGroupMemberCompletedEventHandler UserContactAddGroupMemberCompleted;
        
        /// <remarks/>
        public event UserContactRemoveGroupMemberCompletedEventHandler UserContactRemoveGroupMemberCompleted;
        
        /// <remarks/>
        public event UserContactMoveGroupMemberCompletedEventHandler UserContactMoveGroupMemberCompleted;
        
        /// <remarks/>
        public event UserTerminalRestrictGetListCompletedEventHandler UserTerminalRestrictGetListCompleted;
        
        /// <remarks/>
        public event UserTerminalRestrictSetCompletedEventHandler UserTerminalRestrictSetCompleted;
        
        /// <remarks/>
        public event UserTerminalRestrictGetInfoCompletedEventHandler UserTerminalRestrictGetInfoCompleted;
        
        /// <remarks/>
        public event UserTerminalRestrictDeleteCompletedEventHandler UserTerminalRestrictDeleteCompleted;
        
        /// <remarks/>
        public event UserMobileRegisterCompletedEventHandler UserMobileRegisterCompleted;
        
        /// <remarks/>
        public event UserMobileLogoutCompletedEventHandler UserMobileLogoutCompleted;
        
        /// <remarks/>
        public event UserMobileGetInfoCompletedEventHandler UserMobileGetInfoCompleted;
        
        /// <remarks/>
        public event RoleGetListCompletedEventHandler RoleGetListCompleted;
        
        /// <remarks/>
        public event RoleCreateCompletedEventHandler RoleCreateCompleted;
        
        /// <remarks/>
        public event RoleUpdateCompletedEventHandler RoleUpdateCompleted;
        
        /// <remarks/>
        public event RoleGetInfoCompletedEventHandler RoleGetInfoCompleted;
        
        /// <remarks/>
        public event RoleGetInfo2CompletedEventHandler RoleGetInfo2Completed;
        
        /// <remarks/>
        public event RoleDeleteCompletedEventHandler RoleDeleteCompleted;
        
        /// <remarks/>
        public event RoleSetMemberCompletedEventHandler RoleSetMemberCompleted;
        
        /// <remarks/>
        public event RoleGetMemberCompletedEventHandler RoleGetMemberCompleted;
        
        /// <remarks/>
        public event RoleAddMemberCompletedEventHandler RoleAddMemberCompleted;
    }
}

#pragma warning restore 1591
