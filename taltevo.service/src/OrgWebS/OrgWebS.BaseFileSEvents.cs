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
            add { ajf += value; }
            // The remove accessor must name the same field as add. Otherwise unsubscribing would
            // leave the handler attached. Removing a handler that was never added changes nothing
            // and throws no exception. When a handler appears more than once, only its last
            // occurrence is taken out.
            remove { ajf -= value; }
        }
        
        /// <remarks/>
        public event GetUserInfoCompletedEventHandler GetUserInfoCompleted {
            // Like the pair above, add and remove here must stay on one shared field. Every event
            // below repeats this pairing with its own field.
            add { ajg += value; }
            remove { ajg -= value; }
        }
        
        /// <remarks/>
        public event GetUserOrgCompletedEventHandler GetUserOrgCompleted {
            add { ajh += value; }
            remove { ajh -= value; }
        }
        
        /// <remarks/>
        public event GetUserRoleCompletedEventHandler GetUserRoleCompleted {
            add { aji += value; }
            remove { aji -= value; }
        }
        
        /// <remarks/>
        public event GetUserFileSInfoCompletedEventHandler GetUserFileSInfoCompleted {
            add { ajj += value; }
            remove { ajj -= value; }
        }
        
        /// <remarks/>
        public event VerifyUserPasswordCompletedEventHandler VerifyUserPasswordCompleted {
            // Handlers subscribed here stay attached until they are explicitly removed. A
            // subscriber that outlives one call will also be on the list for later calls, unless
            // it unsubscribes.
            add { ajk += value; }
            remove { ajk -= value; }
        }
        
        /// <remarks/>
        public event ChangeUserPasswordCompletedEventHandler ChangeUserPasswordCompleted {
            add { ajl += value; }
            remove { ajl -= value; }
        }
        
        /// <remarks/>
        public event QueryUserCompletedEventHandler QueryUserCompleted {
            add { ajm += value; }
            remove { ajm -= value; }
        }
        
        /// <remarks/>
        public event GetRoleListCompletedEventHandler GetRoleListCompleted {
            add { ajn += value; }
            remove { ajn -= value; }
        }
        
        /// <remarks/>
        public event GetRoleMemberCompletedEventHandler GetRoleMemberCompleted {
            add { ajo += value; }
            remove { ajo -= value; }
        }
        
        /// <remarks/>
        public event BaseSetInfoCompletedEventHandler BaseSetInfoCompleted {
            add { ajp += value; }
            remove { ajp -= value; }
        }
        
        /// <remarks/>
        public event BaseGetInfoCompletedEventHandler BaseGetInfoCompleted {
            add { ajq += value; }
            remove { ajq -= value; }
        }
        
        /// <remarks/>
        public event BaseSetLogoCompletedEventHandler BaseSetLogoCompleted {
            add { ajr += value; }
            remove { ajr -= value; }
        }
        
        /// <remarks/>
        public event BaseGetLogoCompletedEventHandler BaseGetLogoCompleted {
            add { ajs += value; }
            remove { ajs -= value; }
        }
        
        /// <remarks/>
        public event BaseSetSysAdminCompletedEventHandler BaseSetSysAdminCompleted {
            add { ajt += value; }
            remove { ajt -= value; }
        }
        
        /// <remarks/>
        public event BaseGetSysAdminCompletedEventHandler BaseGetSysAdminCompleted {
            add { aju += value; }
            remove { aju -= value; }
        }
        
        /// <remarks/>
        public event BaseAddSysAdminCompletedEventHandler BaseAddSysAdminCompleted {
            add { ajv += value; }
            remove { ajv -= value; }
        }
        
        /// <remarks/>
        public event BaseRemoveSysAdminCompletedEventHandler BaseRemoveSysAdminCompleted {
            add { ajw += value; }
            remove { ajw -= value; }
        }
        
        /// <remarks/>
        public event WeChatGetCorpInfoCompletedEventHandler WeChatGetCorpInfoCompleted {
            add { ajx += value; }
            remove { ajx -= value; }
        }
        
        /// <remarks/>
        public event FileSGetListCompletedEventHandler FileSGetListCompleted {
            add { ajy += value; }
            remove { ajy -= value; }
        }
        
        /// <remarks/>
        public event FileSGetInfoCompletedEventHandler FileSGetInfoCompleted {
            add { ajz += value; }
            remove { ajz -= value; }
        }
        
        /// <remarks/>
        public event FileSAddCompletedEventHandler FileSAddCompleted {
            // The pattern is the same here. The backing field is the one that both lines of this
            // pair name.
            add { aka += value; }
            remove { aka -= value; }
        }
        
        /// <remarks/>
        public event FileSUpdateCompletedEventHandler FileSUpdateCompleted {
            add { akb += value; }
            remove { akb -= value; }
        }
        
        /// <remarks/>
        public event FileSDeleteCompletedEventHandler FileSDeleteCompleted {
            add { akc += value; }
            remove { akc -= value; }
        }
        
        /// <remarks/>
        public event FileSSetDefaultCompletedEventHandler FileSSetDefaultCompleted {
            add { akd += value; }
            remove { akd -= value; }
        }
        
        /// <remarks/>
        public event BaseGetLicenceInfoCompletedEventHandler BaseGetLicenceInfoCompleted {
            add { ake += value; }
            remove { ake -= value; }
        }
        
        /// <remarks/>
        public event BaseExistLicenceAppCompletedEventHandler BaseExistLicenceAppCompleted {
            add { akf += value; }
            remove { akf -= value; }
        }
        
        /// <remarks/>
        public event BaseSetParamCompletedEventHandler BaseSetParamCompleted {
            add { akg += value; }
            remove { akg -= value; }
        }
    }
}
