namespace taltevo.service.OrgWebS {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class OrgWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event GetOrgMemberRoleCompletedEventHandler GetOrgMemberRoleCompleted {
            // Each add accessor combines the handler into a backing delegate field used by this
            // event alone, so a handler subscribed here is never invoked through another event's
            // field. Adding the same handler twice keeps both entries, so it runs twice for one
            // stored invocation list and needs two removals. Adding null leaves the list
            // unchanged.
            add { GetOrgMemberRoleCompletedEvent += value; }
            // The remove accessor must name the same field as add. Otherwise unsubscribing would
            // leave the handler attached. Removing a handler that was never added changes nothing
            // and throws no exception. When a handler appears more than once, only its last
            // occurrence is taken out.
            remove { GetOrgMemberRoleCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event GetUserInfoCompletedEventHandler GetUserInfoCompleted {
            // Like the pair above, add and remove here must stay on one shared field. Every event
            // below repeats this pairing with its own field.
            add { GetUserInfoCompletedEvent += value; }
            remove { GetUserInfoCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event GetUserOrgCompletedEventHandler GetUserOrgCompleted {
            add { GetUserOrgCompletedEvent += value; }
            remove { GetUserOrgCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event GetUserRoleCompletedEventHandler GetUserRoleCompleted {
            add { GetUserRoleCompletedEvent += value; }
            remove { GetUserRoleCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event GetUserFileSInfoCompletedEventHandler GetUserFileSInfoCompleted {
            add { GetUserFileSInfoCompletedEvent += value; }
            remove { GetUserFileSInfoCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event VerifyUserPasswordCompletedEventHandler VerifyUserPasswordCompleted {
            // Handlers subscribed here stay attached until they are explicitly removed. A
            // subscriber that outlives one call will also be on the list for later calls, unless
            // it unsubscribes.
            add { VerifyUserPasswordCompletedEvent += value; }
            remove { VerifyUserPasswordCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event ChangeUserPasswordCompletedEventHandler ChangeUserPasswordCompleted {
            add { ChangeUserPasswordCompletedEvent += value; }
            remove { ChangeUserPasswordCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event QueryUserCompletedEventHandler QueryUserCompleted {
            add { QueryUserCompletedEvent += value; }
            remove { QueryUserCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event GetRoleListCompletedEventHandler GetRoleListCompleted {
            add { GetRoleListCompletedEvent += value; }
            remove { GetRoleListCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event GetRoleMemberCompletedEventHandler GetRoleMemberCompleted {
            add { GetRoleMemberCompletedEvent += value; }
            remove { GetRoleMemberCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event BaseSetInfoCompletedEventHandler BaseSetInfoCompleted {
            add { BaseSetInfoCompletedEvent += value; }
            remove { BaseSetInfoCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event BaseGetInfoCompletedEventHandler BaseGetInfoCompleted {
            add { BaseGetInfoCompletedEvent += value; }
            remove { BaseGetInfoCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event BaseSetLogoCompletedEventHandler BaseSetLogoCompleted {
            add { BaseSetLogoCompletedEvent += value; }
            remove { BaseSetLogoCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event BaseGetLogoCompletedEventHandler BaseGetLogoCompleted {
            add { BaseGetLogoCompletedEvent += value; }
            remove { BaseGetLogoCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event BaseSetSysAdminCompletedEventHandler BaseSetSysAdminCompleted {
            add { BaseSetSysAdminCompletedEvent += value; }
            remove { BaseSetSysAdminCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event BaseGetSysAdminCompletedEventHandler BaseGetSysAdminCompleted {
            add { BaseGetSysAdminCompletedEvent += value; }
            remove { BaseGetSysAdminCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event BaseAddSysAdminCompletedEventHandler BaseAddSysAdminCompleted {
            add { BaseAddSysAdminCompletedEvent += value; }
            remove { BaseAddSysAdminCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event BaseRemoveSysAdminCompletedEventHandler BaseRemoveSysAdminCompleted {
            add { BaseRemoveSysAdminCompletedEvent += value; }
            remove { BaseRemoveSysAdminCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event WeChatGetCorpInfoCompletedEventHandler WeChatGetCorpInfoCompleted {
            add { WeChatGetCorpInfoCompletedEvent += value; }
            remove { WeChatGetCorpInfoCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event FileSGetListCompletedEventHandler FileSGetListCompleted {
            add { FileSGetListCompletedEvent += value; }
            remove { FileSGetListCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event FileSGetInfoCompletedEventHandler FileSGetInfoCompleted {
            add { FileSGetInfoCompletedEvent += value; }
            remove { FileSGetInfoCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event FileSAddCompletedEventHandler FileSAddCompleted {
            // The pattern is the same here. The backing field is the one that both lines of this
            // pair name.
            add { FileSAddCompletedEvent += value; }
            remove { FileSAddCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event FileSUpdateCompletedEventHandler FileSUpdateCompleted {
            add { FileSUpdateCompletedEvent += value; }
            remove { FileSUpdateCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event FileSDeleteCompletedEventHandler FileSDeleteCompleted {
            add { FileSDeleteCompletedEvent += value; }
            remove { FileSDeleteCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event FileSSetDefaultCompletedEventHandler FileSSetDefaultCompleted {
            add { FileSSetDefaultCompletedEvent += value; }
            remove { FileSSetDefaultCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event BaseGetLicenceInfoCompletedEventHandler BaseGetLicenceInfoCompleted {
            add { BaseGetLicenceInfoCompletedEvent += value; }
            remove { BaseGetLicenceInfoCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event BaseExistLicenceAppCompletedEventHandler BaseExistLicenceAppCompleted {
            add { BaseExistLicenceAppCompletedEvent += value; }
            remove { BaseExistLicenceAppCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event BaseSetParamCompletedEventHandler BaseSetParamCompleted {
            add { BaseSetParamCompletedEvent += value; }
            remove { BaseSetParamCompletedEvent -= value; }
        }
    }
}
