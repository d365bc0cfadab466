/*
 * Exposes completion events on the SOAP client proxy class OrgWebS, one per service operation,
 * covering organisation membership, users and roles, base settings, logo, system administrators,
 * file-server entries, licence details and parameters. Each event uses explicit add and remove
 * accessors that forward straight to a private delegate field of the matching handler type.
 * Subscribers are therefore kept in that field's invocation list rather than in a
 * compiler-generated one. Nothing here raises an event, so whatever code invokes these fields sees
 * exactly the handlers registered through these accessors.
 */
namespace taltevo.service.OrgWebS {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class OrgWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event GetOrgMemberRoleCompletedEventHandler GetOrgMemberRoleCompleted {
            // += builds a new combined delegate and stores it back in the field. The same handler
            // added twice runs twice per completion and needs two removals, and adding null leaves
            // the field as it was.
            add { getOrgMemberRoleCompleted += value; }
            // -= removes the last matching occurrence of the handler, and removing one that was
            // never added changes nothing. Removing the only remaining handler sets the field to
            // null, so any code raising the event must check for null before invoking it.
            remove { getOrgMemberRoleCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetUserInfoCompletedEventHandler GetUserInfoCompleted {
            // These accessors take no lock, unlike a field-like event, so subscribing or
            // unsubscribing from several threads at once needs synchronisation by the caller.
            add { getUserInfoCompleted += value; }
            remove { getUserInfoCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetUserOrgCompletedEventHandler GetUserOrgCompleted {
            add { getUserOrgCompleted += value; }
            remove { getUserOrgCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetUserRoleCompletedEventHandler GetUserRoleCompleted {
            add { getUserRoleCompleted += value; }
            remove { getUserRoleCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetUserFileSInfoCompletedEventHandler GetUserFileSInfoCompleted {
            // Each event owns its own field, so a handler on this event is not called when a
            // different operation, such as GetUserInfo, completes.
            add { getUserFileSInfoCompleted += value; }
            remove { getUserFileSInfoCompleted -= value; }
        }
        
        /// <remarks/>
        public event VerifyUserPasswordCompletedEventHandler VerifyUserPasswordCompleted {
            add { verifyUserPasswordCompleted += value; }
            remove { verifyUserPasswordCompleted -= value; }
        }
        
        /// <remarks/>
        public event ChangeUserPasswordCompletedEventHandler ChangeUserPasswordCompleted {
            add { changeUserPasswordCompleted += value; }
            remove { changeUserPasswordCompleted -= value; }
        }
        
        /// <remarks/>
        public event QueryUserCompletedEventHandler QueryUserCompleted {
            add { queryUserCompleted += value; }
            remove { queryUserCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetRoleListCompletedEventHandler GetRoleListCompleted {
            add { getRoleListCompleted += value; }
            remove { getRoleListCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetRoleMemberCompletedEventHandler GetRoleMemberCompleted {
            add { getRoleMemberCompleted += value; }
            remove { getRoleMemberCompleted -= value; }
        }
        
        /// <remarks/>
        public event BaseSetInfoCompletedEventHandler BaseSetInfoCompleted {
            add { baseSetInfoCompleted += value; }
            remove { baseSetInfoCompleted -= value; }
        }
        
        /// <remarks/>
        public event BaseGetInfoCompletedEventHandler BaseGetInfoCompleted {
            add { baseGetInfoCompleted += value; }
            remove { baseGetInfoCompleted -= value; }
        }
        
        /// <remarks/>
        public event BaseSetLogoCompletedEventHandler BaseSetLogoCompleted {
            add { baseSetLogoCompleted += value; }
            remove { baseSetLogoCompleted -= value; }
        }
        
        /// <remarks/>
        public event BaseGetLogoCompletedEventHandler BaseGetLogoCompleted {
            add { baseGetLogoCompleted += value; }
            remove { baseGetLogoCompleted -= value; }
        }
        
        /// <remarks/>
        public event BaseSetSysAdminCompletedEventHandler BaseSetSysAdminCompleted {
            // The get, set, add and remove system-administrator events each have separate fields.
            // Subscribing to BaseSetSysAdminCompleted gives no notice of BaseAddSysAdminCompleted
            // or BaseRemoveSysAdminCompleted completions.
            add { baseSetSysAdminCompleted += value; }
            remove { baseSetSysAdminCompleted -= value; }
        }
        
        /// <remarks/>
        public event BaseGetSysAdminCompletedEventHandler BaseGetSysAdminCompleted {
            add { baseGetSysAdminCompleted += value; }
            remove { baseGetSysAdminCompleted -= value; }
        }
        
        /// <remarks/>
        public event BaseAddSysAdminCompletedEventHandler BaseAddSysAdminCompleted {
            add { baseAddSysAdminCompleted += value; }
            remove { baseAddSysAdminCompleted -= value; }
        }
        
        /// <remarks/>
        public event BaseRemoveSysAdminCompletedEventHandler BaseRemoveSysAdminCompleted {
            add { baseRemoveSysAdminCompleted += value; }
            remove { baseRemoveSysAdminCompleted -= value; }
        }
        
        /// <remarks/>
        public event WeChatGetCorpInfoCompletedEventHandler WeChatGetCorpInfoCompleted {
            add { weChatGetCorpInfoCompleted += value; }
            remove { weChatGetCorpInfoCompleted -= value; }
        }
        
        /// <remarks/>
        public event FileSGetListCompletedEventHandler FileSGetListCompleted {
            // The file-server events follow the same rule: list, info, add, update, delete and
            // set-default completions are reported on separate events. Code that tracks every
            // change must subscribe to each one it cares about.
            add { fileSGetListCompleted += value; }
            remove { fileSGetListCompleted -= value; }
        }
        
        /// <remarks/>
        public event FileSGetInfoCompletedEventHandler FileSGetInfoCompleted {
            add { fileSGetInfoCompleted += value; }
            remove { fileSGetInfoCompleted -= value; }
        }
        
        /// <remarks/>
        public event FileSAddCompletedEventHandler FileSAddCompleted {
            add { fileSAddCompleted += value; }
            remove { fileSAddCompleted -= value; }
        }
        
        /// <remarks/>
        public event FileSUpdateCompletedEventHandler FileSUpdateCompleted {
            add { fileSUpdateCompleted += value; }
            remove { fileSUpdateCompleted -= value; }
        }
        
        /// <remarks/>
        public event FileSDeleteCompletedEventHandler FileSDeleteCompleted {
            add { fileSDeleteCompleted += value; }
            remove { fileSDeleteCompleted -= value; }
        }
        
        /// <remarks/>
        public event FileSSetDefaultCompletedEventHandler FileSSetDefaultCompleted {
            add { fileSSetDefaultCompleted += value; }
            remove { fileSSetDefaultCompleted -= value; }
        }
        
        /// <remarks/>
        public event BaseGetLicenceInfoCompletedEventHandler BaseGetLicenceInfoCompleted {
            add { baseGetLicenceInfoCompleted += value; }
            remove { baseGetLicenceInfoCompleted -= value; }
        }
        
        /// <remarks/>
        public event BaseExistLicenceAppCompletedEventHandler BaseExistLicenceAppCompleted {
            add { baseExistLicenceAppCompleted += value; }
            remove { baseExistLicenceAppCompleted -= value; }
        }
        
        /// <remarks/>
        public event BaseSetParamCompletedEventHandler BaseSetParamCompleted {
            // The last accessor pair follows the same combine and remove rules. A subscriber that
            // should stop receiving parameter-setting completions has to unsubscribe the same
            // delegate instance or an equal one, meaning the same method on the same target
            // object.
            add { baseSetParamCompleted += value; }
            remove { baseSetParamCompleted -= value; }
        }
    }
}
